namespace ZenmeLin.Common.Models.NftApi;

public class ReingestContractResult
{
    /// <summary>
    /// ContractAddress starts empty rather than null when left unset.
    /// </summary>
    public string ContractAddress { get; set; } = string.Empty;
    public int TokenCount { get; set; }
}
