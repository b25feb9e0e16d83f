/*
 * Names the kinds of stored file; Invoice, value 0, is the only one.
 */
namespace FenteVel.Mobile.Managers.Files
{
    public enum FileType
    {
        Invoice = 0
    }
}
