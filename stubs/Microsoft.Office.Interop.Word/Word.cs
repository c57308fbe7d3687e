// Stand-in for Word's interop assembly, which no registry here serves: only what CallMSO uses, so
// the program builds. Word is a host program and is not rebuilt here; on a machine with Word, Word's
// own interop assembly takes this one's place.
namespace Microsoft.Office.Interop.Word
{
    public interface Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
        Selection Selection { get; }
    }

    public interface Documents
    {
        void Add(ref object template, ref object newTemplate, ref object documentType, ref object visible);
    }

    public interface Selection
    {
        void PasteSpecial(ref object placement, ref object link, ref object iconIndex, ref object displayAsIcon,
            ref object dataType, ref object iconFileName, ref object iconLabel);
    }
}
