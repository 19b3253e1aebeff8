using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Buttons
{
    /// <summary>
    /// A button whose face is a vertical gradient from GradientTop to GradientBottom.
    /// </summary>
    public class ShinyButton : Button
    {
        public Color GradientTop { get; set; }
        public Color GradientBottom { get; set; }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, GradientTop, GradientBottom, LinearGradientMode.Vertical))
            {
                pevent.Graphics.FillRectangle(brush, ClientRectangle);
            }
            TextRenderer.DrawText(pevent.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
