/*
 * Holds one dashboard's title, icon, order, visibility flags and cards; each new instance gets a
 * fresh random Id, is visible in all three places and starts with no cards.
 */
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.App.Models;

public record DashboardModel
{
    public DashboardModel()
    {
        this.Id = Guid.NewGuid();

        this.Visible = true;
        this.VisibleInTeams = true;
        this.VisibleInRegularApp = true;
        this.VisibleInWorkers = true;

        // Starting with an empty list lets callers add cards without a null check; Setup is left
        // unset.
        this.Cards = new List<CardConfiguration>();
    }

    public Guid Id { get; set; }

    public string? Title { get; set; }

    public string? Icon { get; set; }

    public int Order { get; set; }

    public bool Visible { get; set; }

    public bool VisibleInTeams { get; set; }

    public bool VisibleInRegularApp { get; set; }

    public bool VisibleInWorkers { get; set; }

    public Guid DashBoardId { get; set; }

    public DashboardSetup Setup { get; set; }

    public List<CardConfiguration> Cards { get; set; }
}
