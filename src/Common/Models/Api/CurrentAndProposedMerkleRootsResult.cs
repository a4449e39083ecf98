/*
 * Two Merkle roots as text, the current and the proposed, either of which may be null.
 */
namespace ZenmeLin.Common.Models.Api;

public class CurrentAndProposedMerkleRootsResult
{
    public string? CurrentMerkleRoot { get; set; }
    public string? ProposedMerkleRoot { get; set; }
}
