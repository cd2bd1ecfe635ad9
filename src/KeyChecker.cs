/*
 * Builds an integer serial from the MAC address of the first adapter whose status is Up, then
 * checks an activation key against a fixed arithmetic formula of that serial. GenerateKey applies
 * the same formula, so a key it makes for a serial passes CheckKey on a machine with that serial.
 */
using System;
using System.Net.NetworkInformation;

namespace DxfFileExtrator
{
    static class KeyChecker
    {
        public static bool CheckKey(long key)
        {
            int serial = 0;
            serial = GetSerial();
            // Integer division truncates: for serial 100 the key is 200 + 53/100 (0) + 113*(100/4)
            // = 200 + 0 + 2825 = 3025.
            if (serial*2+53/serial +113*(serial/4)== key)
                return true;
            else
                return false;
        }
        public static long GenerateKey(int serial)
        {
            // Must stay identical to the expression in CheckKey, or generated keys stop matching.
            long key = serial * 2 + 53 / serial + 113 * (serial / 4);
            return key;
        }
        public static int GetSerial()
        {
            int serial = 0;
            string sMacAddress="";
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.OperationalStatus == OperationalStatus.Up)
                {
                    sMacAddress = adapter.GetPhysicalAddress().ToString();
                    break;
                }
            } 
            // Each character doubles the running total, then adds the character's weight times
            // 2*i, so position 0 adds only the doubling. Digits are weighted by their character
            // code ('5' gives 53), and the letters A to F by 10 to 15. Any other character is
            // skipped.
            for (int i = 0; i < sMacAddress.Length; i++)
            {
                char c = sMacAddress[i];
                if(Char.IsNumber(c))
                {
                    serial = serial + serial + Convert.ToInt32(c)*(i*2);
                }
                else if(Char.IsLetter(c))
                {
                    if(c=='A')
                    {
                        serial = serial + serial + 10*(i*2);
                    }
                    else if (c == 'B')
                    {
                        serial = serial + serial + 11*(i*2);
                    }
                    else if (c == 'C')
                    {
                        serial = serial + serial + 12 * (i * 2);
                    }
                    else if (c == 'D')
                    {
                        serial = serial + serial + 13 * (i * 2);
                    }
                    else if (c == 'E')
                    {
                        serial = serial + serial + 14 * (i * 2);
                    }
                    else if (c == 'F')
                    {
                        serial = serial + serial + 15 * (i * 2);
                    }
                }
            }
            return serial;
        }

    }
}
