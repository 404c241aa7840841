/*
 * Two binding directions; OneWay is the default value zero.
 */
namespace Ixdenex.gui.Lib 
{
    public enum BindingMode
    {
        OneWay,
        TwoWay
    }
}
