/*
 * Paints a header strip by hand: an optional square icon box on the left, the description in the
 * middle, a right-aligned subtitle, and lines on the sides chosen in Border. Setting Description,
 * SubtitleText or Image repaints at once, and the other properties take effect on the next paint.
 * Hovering swaps in ImageSelected when one is set. OnPaint measures the subtitle first, and the
 * description gets whatever width is left between the icon and the subtitle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalteVik.Updater.Manager.Controls
{
    /// <summary>
    /// Cabeçalho de seção: ícone em um quadro à esquerda, descrição, subtítulo à direita e borda nos lados escolhidos.
    /// </summary>
    public class SectionHeaderControl : Control
    {
        private string description = string.Empty;
        private string subtitleText = string.Empty;
        private Image image;
        private bool mouseOver;

        public AnchorStyles Border { get; set; } = AnchorStyles.None;
        public Color BorderColor { get; set; } = Color.Gray;
        public int BorderSize { get; set; } = 1;
        public Font DescriptionFont { get; set; }
        public Color ImageBackColor { get; set; } = Color.Transparent;
        public PictureBoxSizeMode ImageLayout { get; set; } = PictureBoxSizeMode.CenterImage;
        public Image ImageSelected { get; set; }
        public bool ShowIcon { get; set; } = true;
        public Color SubtitleColor { get; set; } = SystemColors.ControlText;
        public Font SubtitleFont { get; set; }

        public string Description
        {
            get => description;
            // Null is stored as an empty string, so the text measuring and drawing in OnPaint
            // never get null.
            set { description = value ?? string.Empty; Invalidate(); }
        }

        public string SubtitleText
        {
            get => subtitleText;
            set { subtitleText = value ?? string.Empty; Invalidate(); }
        }

        public Image Image
        {
            get => image;
            set { image = value; Invalidate(); }
        }

        public SectionHeaderControl()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer draws everything in
            // OnPaint through a buffer. ResizeRedraw repaints the whole control on resize, which
            // the layout needs because every position comes from Width and Height.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // The flag only decides which image OnPaint draws, so Invalidate is needed for the
            // swap to show.
            mouseOver = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseOver = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            // Text starts 12 pixels after the left padding, and further right by the icon box
            // width when the icon is shown.
            int textLeft = Padding.Left + 12;

            if (ShowIcon)
            {
                // The icon box is a square as wide as the control is tall, for example 48x48 for
                // the 48-pixel header in ChannelSelectorForm.
                Rectangle box = new Rectangle(0, 0, Height, Height);
                using (var brush = new SolidBrush(ImageBackColor)) graphics.FillRectangle(brush, box);
                Image shown = mouseOver && ImageSelected != null ? ImageSelected : Image;
                if (shown != null) graphics.DrawImage(shown, GetImageBounds(shown, box));
                textLeft += box.Width;
            }

            var subtitleFont = SubtitleFont ?? Font;
            Size subtitleSize = TextRenderer.MeasureText(graphics, SubtitleText, subtitleFont);
            // The subtitle is right-aligned with a 12-pixel margin. For example, with Width 384
            // and a subtitle measured 60 wide, its left edge is at 312.
            Rectangle subtitleBounds = new Rectangle(Width - subtitleSize.Width - 12, 0, subtitleSize.Width, Height);
            // The description takes the span from textLeft to 6 pixels before the subtitle,
            // clamped at zero. With the icon at Height 48 and no padding, textLeft is 60, so the
            // example above gives 312 - 60 - 6 = 246.
            Rectangle descriptionBounds = new Rectangle(textLeft, 0, Math.Max(0, subtitleBounds.Left - textLeft - 6), Height);

            TextRenderer.DrawText(graphics, Description, DescriptionFont ?? Font, descriptionBounds, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            TextRenderer.DrawText(graphics, SubtitleText, subtitleFont, subtitleBounds, SubtitleColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

            // Borders are drawn last, over the icon box and text, each BorderSize thick along its
            // edge.
            using (var brush = new SolidBrush(BorderColor))
            {
                if (Border.HasFlag(AnchorStyles.Top)) graphics.FillRectangle(brush, 0, 0, Width, BorderSize);
                if (Border.HasFlag(AnchorStyles.Bottom)) graphics.FillRectangle(brush, 0, Height - BorderSize, Width, BorderSize);
                if (Border.HasFlag(AnchorStyles.Left)) graphics.FillRectangle(brush, 0, 0, BorderSize, Height);
                if (Border.HasFlag(AnchorStyles.Right)) graphics.FillRectangle(brush, Width - BorderSize, 0, BorderSize, Height);
            }
        }

        private Rectangle GetImageBounds(Image shown, Rectangle box)
        {
            // Layouts not listed here draw the image at its full size from the box's top-left
            // corner.
            switch (ImageLayout)
            {
                case PictureBoxSizeMode.StretchImage:
                    return box;
                case PictureBoxSizeMode.Zoom:
                    // Zoom keeps the aspect ratio by taking the smaller scale: a 64x32 image in a
                    // 48x48 box scales by 0.75 to 48x24 and is offset 12 pixels down.
                    float scale = Math.Min((float)box.Width / shown.Width, (float)box.Height / shown.Height);
                    Size size = new Size((int)(shown.Width * scale), (int)(shown.Height * scale));
                    return new Rectangle(box.Left + (box.Width - size.Width) / 2, box.Top + (box.Height - size.Height) / 2, size.Width, size.Height);
                case PictureBoxSizeMode.CenterImage:
                    // The image keeps its own size, so one larger than the box gets negative
                    // offsets and spills past the box edges.
                    return new Rectangle(box.Left + (box.Width - shown.Width) / 2, box.Top + (box.Height - shown.Height) / 2, shown.Width, shown.Height);
                default:
                    return new Rectangle(box.Location, shown.Size);
            }
        }
    }
}
