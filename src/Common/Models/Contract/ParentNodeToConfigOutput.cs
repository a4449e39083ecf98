/*
 * A config pair: an Enabled flag and a BigInteger Price, which are false and zero by default.
 */
using System.Numerics;

namespace ZenmeLin.Common.Models.Contract;

public class ParentNodeToConfigOutput
{
    public bool Enabled { get; set; }
    public BigInteger Price { get; set; }
}
