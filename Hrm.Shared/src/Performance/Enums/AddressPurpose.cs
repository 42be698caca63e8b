/*
 * Address purposes with implicit values: Home is 0, Business is 1, Other is 2.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Performance.Enums;

    public enum AddressPurpose
    {
        Home,
        Business,
        Other
    }
