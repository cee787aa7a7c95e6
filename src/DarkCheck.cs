/*
 * Draws the whole checkbox by hand: user painting is switched on at construction, and each paint
 * clears the background, fills an 18-pixel box, colours its border by checked state, adds an inner
 * square when checked, then writes the label.
 */
using System.Drawing;
using System.Windows.Forms;

internal class DarkCheck : CheckBox {
    public DarkCheck() {
        SetStyle(ControlStyles.UserPaint, true);
    }
    protected override void OnPaint(PaintEventArgs e) {
        Graphics g = e.Graphics;
        g.Clear(Color.FromArgb(15, 15, 16));
        Rectangle r = new Rectangle(0, 2, 18, 18);
        using (SolidBrush b = new SolidBrush(Color.Black)) g.FillRectangle(b, r);
        // Width and height minus one keep the one-pixel border inside the filled box.
        using (Pen p = new Pen(Checked ? ColorTranslator.FromHtml("#caaaeb") : ColorTranslator.FromHtml("#2a2a2f"), 1)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        // The 8-pixel square at (5, 7) leaves 5 pixels on every side inside the box spanning x
        // 0–17, y 2–19.
        if (Checked) using (SolidBrush b = new SolidBrush(ColorTranslator.FromHtml("#caaaeb"))) g.FillRectangle(b, 5, 7, 8, 8);
        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        using (SolidBrush b = new SolidBrush(ForeColor)) g.DrawString(Text, Font, b, 26, 2);
    }
}
