/*
 * How serious a LocationMessage is, written by name in its XML.
 */
namespace IxroTro.WebTools
{
    public enum LocationMessageLevel
    {
        Error,
        Warning,
        Information
    }
}
