namespace GARDENIA
{

/// <summary>
/// Serial line standard selector for the device's serial ports.
/// </summary>
public enum RSPort
{
    RS232,
    RS485,
    RS422
};

}
