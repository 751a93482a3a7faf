// Stand-in for the Windows HID device enumeration behind the USB band programmer: there are no
// HID calls and no device here, so the list holds the one programmer (VID 1a86, PID e010) that
// HIDInterface stands for.
using System.Collections.Generic;

namespace CTYKT.LY
{
	public class Hid
	{
		public static void GetHidDeviceList(ref List<string> deviceList)
		{
			deviceList.Add(@"\\?\hid#vid_1a86&pid_e010#stand-in#{4d1e55b2-f16f-11cf-88cb-001111000030}");
		}
	}
}
