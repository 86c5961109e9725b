// Small working replacement for XanderUI's XUIButton, which no package registry serves: a real Button that shows
// ButtonText in TextColor on BackgroundColor, shows ButtonImage when one is set, takes the hover and click colours
// while the mouse is over it or presses it, and raises Click. Only the members that the designer code sets.
using System.Drawing;
using System.Windows.Forms;

namespace XanderUI
{
    public class XUIButton : Button
    {
        public enum Style { Standard, MaterialRounded, FlatStyle, Image_Text }

        public enum imgPosition { Left, Center }

        Color backgroundColor = Color.White;
        Color textColor = Color.Black;

        public XUIButton()
        {
            FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }

        public string ButtonText { get { return Text; } set { Text = value; } }

        public Image ButtonImage { get { return Image; } set { Image = value; } }

        public Color BackgroundColor { get { return backgroundColor; } set { backgroundColor = value; BackColor = value; } }

        public Color TextColor { get { return textColor; } set { textColor = value; ForeColor = value; } }

        public Color HoverBackgroundColor { get; set; }

        public Color HoverTextColor { get; set; }

        public Color ClickBackColor { get; set; }

        public Color ClickTextColor { get; set; }

        public Style ButtonStyle { get; set; }

        public imgPosition ImagePosition
        {
            get { return ImageAlign == ContentAlignment.MiddleLeft ? imgPosition.Left : imgPosition.Center; }
            set { ImageAlign = value == imgPosition.Left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter; }
        }

        public int CornerRadius { get; set; }

        public StringAlignment Horizontal_Alignment { get; set; }

        public StringAlignment Vertical_Alignment { get; set; }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            SetColors(HoverBackgroundColor, HoverTextColor);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            SetColors(backgroundColor, textColor);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            SetColors(ClickBackColor, ClickTextColor);
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            SetColors(HoverBackgroundColor, HoverTextColor);
            base.OnMouseUp(mevent);
        }

        void SetColors(Color back, Color text)
        {
            BackColor = back;
            ForeColor = text;
        }
    }
}
