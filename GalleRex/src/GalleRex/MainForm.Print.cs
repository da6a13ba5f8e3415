using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using CoolPrintPreview;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Printing;

namespace GalleRex
{
    /// <summary>
    /// File > Print preview: the print data of the page in the front tab, laid out on landscape
    /// A4 pages kept as images and shown one under the other, with a Print button.
    /// </summary>
    public partial class MainForm
    {
        #region Print preview

        /// <summary>
        /// The landscape A4 page the document asks for and the default margins of an inch, in
        /// hundredths of an inch.
        /// </summary>
        private static readonly Rectangle PreviewPage = new Rectangle(0, 0, 1169, 827);
        private static readonly Rectangle PreviewMarginBounds = new Rectangle(100, 100, 969, 627);
        private const float PreviewScale = 1.5f;

        private ToolStripMenuItem _printPreviewMenu;
        private PageImageList _previewPages = new PageImageList();

        /// <summary>
        /// The pages of the last print preview, as images.
        /// </summary>
        public IList<Image> PreviewPages
        {
            get { return _previewPages; }
        }

        private void AddPrintPreviewMenu()
        {
            _printPreviewMenu = new ToolStripMenuItem("Print pre&view...", null, new EventHandler(PrintPreviewMenu_Click));
            _fileMenu.DropDownItems.Add(_printPreviewMenu);
            _fileMenu.DropDownOpening += new EventHandler(FileMenu_DropDownOpening);
        }

        private void PrintPreviewMenu_Click(object sender, EventArgs e)
        {
            ShowPrintPreview();
        }

        private void FileMenu_DropDownOpening(object sender, EventArgs e)
        {
            _printPreviewMenu.Enabled = SelectedPage.IsPrintable;
        }

        /// <summary>
        /// The page in the front tab.
        /// </summary>
        private ModulePage SelectedPage
        {
            get { return _module.Pages[_pagesTab.SelectedIndex]; }
        }

        /// <summary>
        /// Lays out the print data of the page in the front tab, when that page prints, on the
        /// preview's pages; returns the document laid out, null when the page does not print.
        /// </summary>
        public ModulePagePrintDocument RenderPrintPreview()
        {
            if (!SelectedPage.IsPrintable)
            {
                return null;
            }
            ModulePagePrintDocument document = new ModulePagePrintDocument(SelectedPage.GetPrintData());
            foreach (Image old in _previewPages)
            {
                old.Dispose();
            }
            _previewPages = new PageImageList();
            bool morePages = true;
            while (morePages)
            {
                Bitmap image = new Bitmap((int)(PreviewPage.Width * PreviewScale), (int)(PreviewPage.Height * PreviewScale), PixelFormat.Format24bppRgb);
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    // A pixel of the screen's stands for a hundredth of an inch of the page's.
                    graphics.Clear(Color.White);
                    graphics.ScaleTransform(PreviewScale, PreviewScale);
                    morePages = document.PrintPage(graphics, PreviewMarginBounds);
                }
                _previewPages.Add(image);
            }
            return document;
        }

        private void ShowPrintPreview()
        {
            ModulePagePrintDocument document = RenderPrintPreview();
            if (document == null)
            {
                return;
            }
            using (Form preview = new Form())
            {
                preview.Text = document.DocumentName;
                preview.Size = new Size(PreviewPage.Width + 60, Height);
                FlowLayoutPanel pages = new FlowLayoutPanel();
                pages.Dock = DockStyle.Fill;
                pages.FlowDirection = FlowDirection.TopDown;
                pages.WrapContents = false;
                pages.AutoScroll = true;
                pages.BackColor = Color.Gray;
                foreach (Image image in _previewPages)
                {
                    PictureBox page = new PictureBox();
                    page.Size = PreviewPage.Size;
                    page.SizeMode = PictureBoxSizeMode.Zoom;
                    page.Image = image;
                    pages.Controls.Add(page);
                }
                ToolStrip tools = new ToolStrip();
                ToolStripItem printItem = tools.Items.Add("&Print...", null, new EventHandler(PrintItem_Click));
                printItem.Tag = document;
                preview.Controls.Add(pages);
                preview.Controls.Add(tools);
                preview.ShowDialog(this);
            }
        }

        /// <summary>
        /// The preview's Print button: the item's Tag holds the document laid out.
        /// </summary>
        private void PrintItem_Click(object sender, EventArgs e)
        {
            PrintDocument((ModulePagePrintDocument)((ToolStripItem)sender).Tag);
        }

        private void PrintDocument(ModulePagePrintDocument document)
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }

        #endregion
    }
}
