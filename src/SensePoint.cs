namespace RV2000
{
    /// <summary>
    /// Every field is a plain static int with no range check, so any assignment changes the setting
    /// for all readers in the process; initializers supply the defaults.
    /// </summary>
    class SensePoint
    {

        /// <summary>
        /// 地址的排序方式，0为正序，1为逆序
        /// </summary>
        public static int OrderID = 0;
        /// <summary>
        /// 地址的方式，0为默认方式，1为指定方式
        /// </summary>
        public static int AddressID = 1;
        /// <summary>
        /// 边界注册方式，0为SK3边界，1为四个坐标位置
        /// </summary>
        public static int RegeditID = 0;
        /// <summary>
        /// 屏幕的点数，0为72x48，1为96x64，2为128x64
        /// </summary>
        public static int DisplayDots = 2;
        /// <summary>
        /// 设置传感器类型
        /// </summary>
        public static int SensorType = 1;
        /// <summary>
        /// 设置数据内容类型，0为画质显示，1为压力点，2为压力值，但是只能用取补的ROM1值来判断
        /// </summary>
        public static int DataType = 1;
        /// <summary>
        /// 设置数据传输频率，0为30Hz，1为60Hz，2为90Hz，3为120Hz
        /// </summary>
        public static int DataRate = 3;


    }
}
