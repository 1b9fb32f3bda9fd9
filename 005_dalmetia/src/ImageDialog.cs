using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// Borderless picture viewer whose picture fills the form. Pressing Escape while the picture
    /// has focus closes it.
    /// </summary>
    public class ImageDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private Image loadedImage; // the image loaded by ImageName, which the dialog owns

        public ImageDialog()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Write-only convenience setters. Each replaces what the picture edit currently shows.
        /// </summary>
        public string Title
        {
            set
            {
                this.Text = value;
            }
        }

        public Image ImageObj
        {
            set
            {
                this.pictureEdit.Image = value;
            }
        }

        /// <summary>
        /// Loads from a file path. Image.FromFile keeps the file locked until the image is
        /// disposed, which happens when the name is set again or the dialog is disposed; throws if
        /// the path is missing or not an image.
        /// </summary>
        public string ImageName
        {
            set
            {
                Image previous = this.loadedImage;
                this.pictureEdit.Image = this.loadedImage = Image.FromFile(value);
                previous?.Dispose();
            }
        }


        public DevExpress.XtraEditors.Controls.PictureSizeMode SizeMode
        {
            set
            {
                this.pictureEdit.Properties.SizeMode = value;
            }
        }
        private void pictureEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // 27 is the Escape character; only key presses reaching pictureEdit are seen here.
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing)
            {
                this.loadedImage?.Dispose();
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.SuspendLayout();
            this.pictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pictureEdit_KeyPress);
            this.Controls.Add(this.pictureEdit);
            this.Name = "ImageDialog";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
