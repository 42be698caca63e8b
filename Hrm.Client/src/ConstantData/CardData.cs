/*
 * Builds a width-and-height table for every CardDimension from its display description and turns a
 * dimension plus a start column and a top row into Radzen grid CSS variables. It also turns a
 * TileColor name into a hyphenated CSS background class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Hrm.Shared.App.Enums;
using Radzen.Blazor;

namespace Hrm.Client.ConstantData;

public static partial class CardData
{
    public static readonly Dictionary<CardDimension, CardDimensionData> CardDimensionList = BuildCardDimensionData();

    private static Dictionary<CardDimension, CardDimensionData> BuildCardDimensionData()
    {
        var dimensions = new Dictionary<CardDimension, CardDimensionData>();
        foreach (CardDimension dimension in Enum.GetValues<CardDimension>())
        {
            // The description must read like "2x3", giving Width 2 and Height 3; any other shape
            // makes int.Parse or the indexing throw while the static table is built.
            var val = dimension.GetDisplayDescription().Split("x").Select(int.Parse).ToArray();
            dimensions.Add(dimension, new CardDimensionData { Width = val[0], Height = val[1] });
        }

        return dimensions;
    }

    /// <summary>
    /// Zero-width split points fall between two capitals when the second one starts a lowercase
    /// word, before any capital that follows a non-capital, and between a letter and a non-letter.
    /// </summary>
    [GeneratedRegex(@"
        (?<=[A-Z])(?=[A-Z][a-z]) |
         (?<=[^A-Z])(?=[A-Z]) |
         (?<=[A-Za-z])(?=[^A-Za-z])", RegexOptions.IgnorePatternWhitespace)]
    public static partial Regex CardRegex();

    public static string GetCardDimension(CardDimension dimension, int startPosition, int topPosition)
    {
        if (!CardDimensionList.TryGetValue(dimension, out CardDimensionData? value))
        {
            return "--rz-grid-column:1 / 2; --rz-grid-row:1 / 2;";
        }
        
        // Example: Width 2 and Height 1 at start 3, top 1 give "--rz-grid-column:3 / 5;
        // --rz-grid-row:1 / 2;".
        return $"--rz-grid-column:{startPosition} / {startPosition + value.Width}; --rz-grid-row:{topPosition} / {topPosition + value.Height};";
    }
    
    /// <summary>
    /// Example: LightBlue becomes "rz-background-color-light-blue rz-p-5".
    /// </summary>
    public static string GetColorClass(TileColor color) => "rz-background-color-" + CardRegex().Replace(color.ToString(), "-").ToLowerInvariant() + " rz-p-5";
}

public class CardDimensionData
{
    public int Width { get; set; }
    public int Height { get; set; }
}
