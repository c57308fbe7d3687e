using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
using System.Windows.Interop;

namespace WpfApplication1
{
    public class CallMSO
    {
        public CallMSO()
        {
            List<Account> accounts = new List<Account>{
                new Account{ID=345678, Balance=541.27},
                new Account{ID=1230221, Balance=-127.44}
            };

            CreateIconInWordDoc();

        }
        static void CreateIconInWordDoc()
        {
            // These Type variables are used to create Word COM objects
            Type officeAppType;

            // These Objects are used to call methods needed to create Word objects
            Object officeInterface;

            // Get the Type for Microsoft Word
            officeAppType = Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046"));

            // Use the Type to create a new instance
            officeInterface = Activator.CreateInstance(officeAppType);

            // Converting late-bound COM object to early-bound instance
            // so you can call methods on it.
            Word.Application wrdApp = (Word.Application)officeInterface;

            // Word is made visible before the document is added, so the user sees the new document
            // and the paste.
            wrdApp.Visible = true;
            // Word's interop methods take optional parameters by ref, so Missing.Value is passed
            // through a variable to leave each one at Word's default.
            Object oMissing = System.Reflection.Missing.Value;

            wrdApp.Documents.Add(ref oMissing, ref oMissing,
                ref oMissing, ref oMissing);

            // Only link and displayAsIcon are set; the clipboard contents go in as a linked object
            // shown as an icon, and the rest stay at Word's defaults.
            object iconIndex = System.Reflection.Missing.Value;
            object link = true;
            object placement = System.Reflection.Missing.Value; 
            object displayAsIcon = true; 
            object dataType = System.Reflection.Missing.Value; 
            object IconFileName = System.Reflection.Missing.Value; 
            object iconlabel = System.Reflection.Missing.Value; 
            // This pastes from the current selection in the new document.
            wrdApp.Selection.PasteSpecial(ref placement, ref link, ref iconIndex, 
              ref displayAsIcon, ref dataType, ref IconFileName, ref iconlabel);
        }
    }
}
