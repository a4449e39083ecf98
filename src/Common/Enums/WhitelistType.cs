/*
 * How a top-level domain's whitelist is kept; Labelled is 0, so it is the default.
 */
namespace ZenmeLin.Common.Enums;

public enum WhitelistType
{
    Labelled,
    MaxQuantity
}
