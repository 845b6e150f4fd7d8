// Stand-in for TI's USB adapter library and the chips on its bus: not the vendor's code.
namespace TIDP.SAA
{
    /// <summary>
    /// The outcome of one bus transfer: whether the chip answered, and the bytes it returned.
    /// </summary>
    public interface IReadBlockResult
    {
        bool Success { get; }
        byte[] Bytes { get; }
    }
}
