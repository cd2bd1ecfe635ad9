/*
 * Holds a data name and a result string. The result starts as "NG" unless the two-argument
 * constructor supplies another value.
 */
using System;
using System.ComponentModel.Design;

namespace DxfFileExtrator
{
    public class ResultObj
    {
        public String dataName { get; set; }
        public String Result { get; set; } //OK or NG, Long for 全長

        public ResultObj()
        {
    
            dataName = "";
            Result = "NG";

        }
        /// <summary>
        /// The second argument is stored as given, so any text can be passed, not only OK or NG.
        /// </summary>
        public ResultObj(String name, String bSuccess)
        {
            dataName = name;
            Result = bSuccess;
        }
        public ResultObj(String name)
        {
            dataName = name;
            Result = "NG";
        }

    }
}
