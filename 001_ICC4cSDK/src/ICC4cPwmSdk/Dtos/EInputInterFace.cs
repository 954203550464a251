namespace ICC4cPwmSdk.Dtos
{
    public enum EInputInterFace
    {
        /// <summary>
        /// 串口。
        /// </summary>
        UART,

        /// <summary>
        /// I2C协议
        /// </summary>
        I2C
    }
}
