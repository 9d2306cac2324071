/*
 * Lets a property grid edit a Range's elements in a modal collection editor. The editor works on a
 * clone, and that clone is returned only when the editor gives back a list. With no context, no
 * provider, a value that is not a Range, or a null result, the original value comes back
 * unchanged. GetEditStyle asks for the modal button only when the grid has an instance being
 * edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace PokerHands
{
    /// <summary>
    /// Edits the elements of a Range (HudDisplayRange.Range) in a collection editor, on a copy
    /// of the range that then replaces it.
    /// </summary>
    public class RangeEditor : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            Range range = value as Range;
            if (context != null && provider != null && range != null)
            {
                // The clone keeps DefaultColors and copies each element, so edits in the dialog
                // belong to the copy and not to the range the grid holds.
                Range copy = range.Clone();
                CollectionEditor editor = new CollectionEditor(typeof(List<RangeElement>));
                object result = editor.EditValue(context, provider, copy.Elements);
                if (result != null)
                {
                    copy.Elements = new List<RangeElement>((IEnumerable<RangeElement>)result);
                    return copy;
                }
            }
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null && context.Instance != null)
                return UITypeEditorEditStyle.Modal;
            return base.GetEditStyle(context);
        }
    }
}
