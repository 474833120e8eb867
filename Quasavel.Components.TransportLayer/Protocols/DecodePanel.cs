/*
 * Provides a Windows Forms panel that draws a DecodeDetails2's components one below another on a
 * black background, in a monospace font. SetDecodeDetails paints at once and resizes the panel to
 * fit the text. OnPaint repaints later without resizing. A right-click opens a context menu that
 * copies the details to the clipboard as concatenated text or as a bitmap of the panel.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public class DecodePanel : Panel
    {
        #region Private Variables
        /// <summary>
        /// This is null until SetDecodeDetails is called, and Paint draws nothing while it is null.
        /// </summary>
        private DecodeDetails2 mDecodeDetails;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip mContextMenu;
        #endregion //Private Variables

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first because it creates mContextMenu, which the two Add
        /// calls fill.
        /// </summary>
        public DecodePanel()
        {
            InitializeComponent();
            MouseDown += new MouseEventHandler(DecodePanel_MouseDown);
            mContextMenu.Items.Add(new ToolStripMenuItem("Copy as Text", null, OnCopyAsText));
            mContextMenu.Items.Add(new ToolStripMenuItem("Copy as Bitmap", null, OnCopyAsBitmap));
        }
        #endregion //Constructor

        #region Public Methods
        /// <summary>
        /// Paints straight onto a Graphics for the window handle with setWindowSize true, so the
        /// panel takes the size of the drawn text without waiting for a paint message.
        /// </summary>
        public void SetDecodeDetails(DecodeDetails2 decodeDetails)
        {
            mDecodeDetails = decodeDetails;
            Paint(Graphics.FromHwnd(Handle), true);
        }
        #endregion //Public Methods

        #region Private Methods

        /// <summary>
        /// Clears only the invalidated clip rectangle to black, then redraws every component; it
        /// passes false so repainting never changes the panel size.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            SolidBrush brush = new SolidBrush(Color.Black);
            Graphics g = e.Graphics;
            g.FillRectangle(brush, e.ClipRectangle);
            brush.Dispose();

            Paint(g, false);
        }

        /// <summary>
        /// Each component prints at the running location and returns its size. loc.Y accumulates
        /// the heights, and minSize tracks the widest component. Example: heights 10, 20 and 15
        /// plus a newline of height 12 give loc.Y = 57, which becomes the panel height.
        /// </summary>
        private void Paint(Graphics dc, bool setWindowSize)
        {
            if (mDecodeDetails == null)
                return;

            SizeF minSize = new SizeF();
            PointF loc = new PointF();

            Graphics g = dc;

            foreach (DecodeDetailComponent detail in mDecodeDetails.mDecodeDetailComponents)
            {
                SizeF size = detail.Print(g, loc, Font);
                loc.Y += size.Height;

                SetMinSize(ref minSize, size);
            }

            // Draws a newline in the background colour; only its measured height matters, adding a
            // blank line below the last component.
            SolidBrush brush = new SolidBrush(Color.Black);
            g.DrawString("\n", Font, brush, loc);
            brush.Dispose();
            SizeF s = g.MeasureString("\n", Font);
            loc.Y += s.Height;
            // Height is taken from the total of the stacked heights, not from the largest single
            // height, since components sit one below another.
            minSize.Height = loc.Y;
            SetMinSize(ref minSize, s);

            if (setWindowSize == true)
                Size = new Size((int)minSize.Width, (int)minSize.Height);
        }

        /// <summary>
        /// Grows minSize to the larger width and the larger height of the two sizes, independently.
        /// </summary>
        private static void SetMinSize(ref SizeF minSize, SizeF size)
        {
            if (minSize.Width < size.Width)
                minSize.Width = size.Width;

            if (minSize.Height < size.Height)
                minSize.Height = size.Height;
        }

        private void DecodePanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // e.Location is in client coordinates, so it is converted to screen coordinates
                // before the menu opens.
                mContextMenu.Show(PointToScreen(e.Location));
            }
        }

        /// <summary>
        /// Each component's ToString output is appended with no separator, so any line breaks come
        /// from the components themselves.
        /// </summary>
        public void OnCopyAsText(Object sender, EventArgs e)
        {
            StringBuilder buffer = new StringBuilder();
            if(mDecodeDetails != null)
            {
                foreach (DecodeDetailComponent detail in mDecodeDetails.mDecodeDetailComponents)
                {
                    buffer.Append(detail.ToString());
                }
            }
            Clipboard.SetText(buffer.ToString());
        }
        /// <summary>
        /// Captures the panel at its current Size through DrawToBitmap, which runs the normal paint
        /// path.
        /// </summary>
        public void OnCopyAsBitmap(Object sender, EventArgs e)
        {
            Rectangle rectangle = new Rectangle(new Point(), Size);
            Bitmap bitmap = new Bitmap(Size.Width, Size.Height);
            this.DrawToBitmap(bitmap, rectangle);
            Clipboard.SetImage(bitmap);
        }
        #endregion //Private Methods

        /// <summary>
        /// components owns the context menu created in InitializeComponent, so disposing the
        /// container releases the menu too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creating the menu with the components container ties its lifetime to Dispose. The
        /// fixed-width font keeps the space-aligned columns in the decoder text lined up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // mContextMenu
            // 
            this.mContextMenu.Name = "mContextMenu";
            // 
            // DecodePanel
            // 
            this.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResumeLayout(false);
        }
    }
}
