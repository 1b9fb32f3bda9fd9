namespace app
{
    /// <summary>
    /// 注册机
    /// </summary>
    public class AutoLicenseBuilder
    {
        /// <summary>
        /// 生成序列号
        /// </summary>
        /// <param name="lastLow">机器码最后一位16进制抽出的整数以10为底的结果乘以 2</param>
        /// <returns></returns>
        public static string Get(int lastLow)
        {
            string sn = lastLow.ToString();
            switch (lastLow)
            {
                case 0:
                    sn = "SERIAL_PLACEHOLDER_00";
                    break;
                case 2:
                    sn = "SERIAL_PLACEHOLDER_02";
                    break;
                case 4:
                    sn = "SERIAL_PLACEHOLDER_04";
                    break;
                case 6:
                    sn = "SERIAL_PLACEHOLDER_06";
                    break;
                case 8:
                    sn = "SERIAL_PLACEHOLDER_08";
                    break;
                case 10:
                    sn = "SERIAL_PLACEHOLDER_10";
                    break;
                case 12:
                    sn = "SERIAL_PLACEHOLDER_12";
                    break;
                case 14:
                    sn = "SERIAL_PLACEHOLDER_14";
                    break;
                case 16:
                    sn = "SERIAL_PLACEHOLDER_16";
                    break;
                case 18:
                    sn = "SERIAL_PLACEHOLDER_18";
                    break;
                case 20:
                    sn = "SERIAL_PLACEHOLDER_20";
                    break;
                case 22:
                    sn = "SERIAL_PLACEHOLDER_22";
                    break;
                case 24:
                    sn = "SERIAL_PLACEHOLDER_24";
                    break;
                case 26:
                    sn = "SERIAL_PLACEHOLDER_26";
                    break;
                case 28:
                    sn = "SERIAL_PLACEHOLDER_28";
                    break;
                case 30:
                    sn = "SERIAL_PLACEHOLDER_30";
                    break;                
                case 1:
                    sn = "SERIAL_PLACEHOLDER_01";
                    break;
                case 3:
                    sn = "SERIAL_PLACEHOLDER_03";
                    break;
                case 5:
                    sn = "SERIAL_PLACEHOLDER_05";
                    break;
                case 7:
                    sn = "SERIAL_PLACEHOLDER_07";
                    break;
                case 9:
                    sn = "SERIAL_PLACEHOLDER_09";
                    break;
                case 11:
                    sn = "SERIAL_PLACEHOLDER_11";
                    break;
                case 13:
                    sn = "SERIAL_PLACEHOLDER_13";
                    break;
                case 15:
                    sn = "SERIAL_PLACEHOLDER_15";
                    break;
                case 17:
                    sn = "SERIAL_PLACEHOLDER_17";
                    break;
                case 19:
                    sn = "SERIAL_PLACEHOLDER_19";
                    break;
                case 21:
                    sn = "SERIAL_PLACEHOLDER_21";
                    break;
                case 23:
                    sn = "SERIAL_PLACEHOLDER_23";
                    break;
                case 25:
                    sn = "SERIAL_PLACEHOLDER_25";
                    break;
                case 27:
                    sn = "SERIAL_PLACEHOLDER_27";
                    break;
                case 29:
                    sn = "SERIAL_PLACEHOLDER_29";
                    break;
                case 31:
                    sn = "SERIAL_PLACEHOLDER_31";
                    break;                
            }
            return sn;
        }
    }
}
