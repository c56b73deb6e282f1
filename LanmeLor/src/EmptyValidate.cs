/*
 * Declares a delegate that tests an object value and returns bool.
 */
namespace LanmeLor
{
    public delegate bool EmptyValidate(object value);
}
