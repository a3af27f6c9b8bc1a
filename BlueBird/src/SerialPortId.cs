namespace BlueBird
{
    // Id to access the serial ports
    public enum SerialPortId
    {
        Port1 = 0,
        Port2 = 1
    }
}
