// Stand-in for the USB HID band programmer and its Windows HID connection. It plays the device:
// a 12-byte setting frame with a good checksum whose R, G, B differ from those it holds is taken
// and acknowledged with {4, 5, 'O', 'K', checksum}; a repeat of the held values gets no answer.
// The 7-byte READ frame is answered with the held values. Answers come from the device's own
// thread about 200 ms later, the time to write a band, and none after Dispose. Checksums are the
// sum of bytes 1 to n-2, mod 256.
using System;
using System.Threading;

namespace CTYKT.LY
{
	public class HIDInterface : IDisposable
	{
		public delegate void DelegateStatusConnected(object sender, bool isConnect);

		public delegate void DelegateDataReceived(object sender, byte[] data);

		public DelegateStatusConnected StatusConnected;

		public DelegateDataReceived DataReceived;

		public bool bConnected;

		private int _heldR;
		private int _heldG;
		private int _heldB;

		public void AutoConnect(string devicePath)
		{
			this.bConnected = true;
			if (this.StatusConnected != null)
			{
				this.StatusConnected(this, true);
			}
		}

		public bool Send(byte[] data)
		{
			if (!this.bConnected)
			{
				return false;
			}
			if (data.Length == 12 && data[0] == 0x0B && data[11] == HIDInterface.CheckSum(data))
			{
				int r = data[3] * 256 + data[4];
				int g = data[6] * 256 + data[7];
				int b = data[9] * 256 + data[10];
				if (r != this._heldR || g != this._heldG || b != this._heldB)
				{
					this._heldR = r;
					this._heldG = g;
					this._heldB = b;
					this.Answer(new byte[] { 4, 5, (byte)'O', (byte)'K', 0 });
				}
			}
			else if (data.Length == 7 && data[0] == 0x07 && data[6] == HIDInterface.CheckSum(data))
			{
				this.Answer(new byte[] { 12, (byte)'O', (byte)'K', (byte)'R', (byte)(this._heldR / 256), (byte)(this._heldR % 256), (byte)'G', (byte)(this._heldG / 256), (byte)(this._heldG % 256), (byte)(this._heldB / 256), (byte)(this._heldB % 256), 0 });
			}
			return true;
		}

		public void Dispose()
		{
			this.bConnected = false;
		}

		private static byte CheckSum(byte[] frame)
		{
			int sum = 0;
			for (int i = 1; i < frame.Length - 1; i++)
			{
				sum += frame[i];
			}
			return (byte)(sum % 256);
		}

		private void Answer(byte[] reply)
		{
			reply[reply.Length - 1] = HIDInterface.CheckSum(reply);
			Thread device = new Thread(delegate ()
			{
				Thread.Sleep(200);
				if (this.bConnected && this.DataReceived != null)
				{
					this.DataReceived(this, reply);
				}
			});
			device.IsBackground = true;
			device.Start();
		}
	}
}
