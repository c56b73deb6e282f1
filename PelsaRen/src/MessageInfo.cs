/*
 * Declares an empty class; its instances carry no fields or behavior.
 */
namespace PelsaRen
{
    public class MessageInfo
    {
    }
}
