using System.ComponentModel;

namespace PESLib.Player
{
    /// <summary>
    /// Basic settings editor, created per Player like the other sections. It has no fields of its
    /// own yet.
    /// </summary>
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class BasicSettingsClass : Main
    {
        internal BasicSettingsClass()
        {
        }
    }
}
