namespace DaldeZo.Library.Mobile.UI.Controls
{
    /// <summary>
    /// The library's CheckBox (image and text, toggled by a tap) under its Renvator name.
    /// </summary>
    public class RenvatorCheckBox : CheckBox
    {
    }
}
