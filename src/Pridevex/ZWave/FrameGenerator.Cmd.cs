namespace Pridevex.ZWave
{
	public partial class FrameGenerator
	{
		/// <summary>
		/// A command frame: the header bytes (class key, command key), then the payload.
		/// </summary>
		private static byte[] FillCmd(byte[] payload, byte[] header)
		{
			byte[] result = new byte[header.Length + payload.Length];
			header.CopyTo(result, 0);
			payload.CopyTo(result, header.Length);
			return result;
		}
	}
}
