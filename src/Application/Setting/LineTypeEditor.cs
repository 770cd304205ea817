/*
 * Lets a property grid edit a line-type value through a modal dialog, returning the chosen type
 * or, if the dialog is not confirmed, the value passed in.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

namespace NorreLia.Application.Setting
{
    public class LineTypeEditor : UITypeEditor
    {
        public LineTypeEditor()
        {
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the property grid call EditValue to open the dialog.
            return UITypeEditorEditStyle.Modal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        { 
            LineTypeDialog _typeDlg = new LineTypeDialog(); 

            // Any result other than OK leaves value as it came in.
            if (_typeDlg.ShowDialog() == NorreLia.UserInterface.DialogResult.OK)
            { 
                value = _typeDlg.LineType; 
            } 

            return value;
        }
    }
}
