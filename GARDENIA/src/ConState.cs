/*
 * Connection state returned by getConState; CONNECTED is 0, DISCONNECTED 1.
 */
namespace GARDENIA
{
    public enum ConState
    {
        CONNECTED,
        DISCONNECTED
    }
}
