/*
 * Five mouse states; Normal, the first, is the default value zero.
 */
namespace Ixdenex.gui.UserControls
{
    public enum EMouseState
    {
        Normal,
        Move,
        Down,
        Up,
        Leave
    }
}
