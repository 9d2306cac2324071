/*
 * Wraps a System.Drawing Font whose size is given in pixels rather than points, and adds a
 * property editor for it. Each setter builds a new Font from the current name, size and style with
 * one value changed, because a Font's properties are read-only. Callers get their own copies of
 * the inner font through the Font property or the implicit conversion. PixelFontEditor passes the
 * edited value to FontEditorForm.Edit as a modal edit.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;

namespace PokerHands
{
    // A font that is sized in it's height to a certain pixel count.
    public class PixelFont
    {
        private Font font;

        public static implicit operator Font(PixelFont f)
        {
            // Goes through the Font property, so the caller gets a copy and disposing it leaves
            // this object's font intact.
            return f.Font;
        }

        public override string ToString()
        {
            if (font == null)
                return string.Empty;

            // The size is rounded to a whole number; a bold 12-pixel font reads as its family
            // name, then "12px", then ", Bold".
            string sig = "{0}, {1}px{2}{3}";
            return string.Format(sig,
                font.Name,
                font.Size.ToString("0", Globals.enUS.NumberFormat),
                font.Bold ? ", Bold" : "",
                font.Italic ? ", Italic" : "");
        }

        public override int GetHashCode()
        {
            return font.GetHashCode();
        }

        public System.Drawing.Font Font { get { return font == null ? null : (Font)font.Clone(); } }

        public bool Bold
        {
            get { return font.Bold; }
            set { font = create(font.Name, font.Size, value, font.Italic); }
        }

        public bool Italic
        {
            get { return font.Italic; }
            set { font = create(font.Name, font.Size, font.Bold, value); }
        }

        public string Name
        {
            get { return font.Name; }
            set { font = create(value, font.Size, font.Bold, font.Italic); }
        }

        public int Size
        {
            // Rounds the float size, so a 12.6-pixel font reads as 13; Clone reads font.Size
            // directly to keep the fraction.
            get { return (int)System.Math.Round(font.Size, 0); }
            set { font = create(font.Name, value, font.Bold, font.Italic); }
        }

        private static Font create(string family, float size, bool bold, bool italic)
        {
            try
            {
                Font f;
                FontStyle style = FontStyle.Regular;

                if (bold)
                    style |= FontStyle.Bold;
                if (italic)
                    style |= FontStyle.Italic;

                // GraphicsUnit.Pixel makes the size a pixel height instead of the default point
                // size.
                f = new Font(family, size, style, GraphicsUnit.Pixel);

                return f;
            }
            catch
            {
                // Any failure while building the font, such as a size of zero or less, returns
                // null instead of throwing.
                return null;
            }
        }

        /// <summary>
        /// Lets the int sizes from the Size setter and the int constructor reach the float
        /// overload.
        /// </summary>
        private static Font create(string family, int size, bool bold, bool italic)
        {
            return create(family, (float)size, bold, italic);
        }

        public PixelFont(string family, int size, bool bold, bool italic)
        {
            font = create(family, size, bold, italic);
        }

        public PixelFont(string family, float size, bool bold, bool italic)
        {
            font = create(family, size, bold, italic);
        }

        /// <summary>
        /// The finalizer disposes the wrapped font; fonts returned through Font or the implicit
        /// cast are copies and stay valid.
        /// </summary>
        ~PixelFont()
        {
            if (font != null)
                font.Dispose();
        }

        public PixelFont Clone()
        {
            PixelFont f = new PixelFont(this.Name, this.font.Size, this.Bold, this.Italic);
            return f;
        }

    }

    public class PixelFontEditor : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (context != null && provider != null && value != null)
            {
                service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                // Edit receives the value by reference and may replace it; whatever it leaves
                // there is returned to the caller.
                FontEditorForm.Edit(ref value);
            }

            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // A modal editor is offered only when the context has an instance to edit; otherwise
            // the base style applies.
            if (context != null && context.Instance != null)
                return UITypeEditorEditStyle.Modal;
            return base.GetEditStyle(context);
        }

        private IWindowsFormsEditorService service;
    }
}
