/*
 * Carries one full domain name, empty by default, for an availability-and-price check.
 */
namespace ZenmeLin.Common.Models.Api;

public class CheckSubdomainAvailabilityAndPriceRequest
{
    public string FullDomain { get; set; } = string.Empty;
}
