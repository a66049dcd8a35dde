/*
 * Shrinks the Base64-encoded images stored in up to three database tables. A button click sets the
 * executable directory and connection string, then calls SetImageSize once for each checked box,
 * passing that table's id and image column names. SetImageSize lists the ids of rows with a
 * non-empty image, fetches each image and passes it to ChangeSize. When ChangeSize returns a
 * non-empty string, SetImageSize writes it back to the row. ChangeSize redraws wide images at
 * 200x200 as JPEG, passing them through a file in the current directory.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GeneralClass;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
namespace ResizeImage
{
    public partial class frmResizeProductImage : Form
    {
        public frmResizeProductImage()
        {
            InitializeComponent();
        }

        private void btnResizeImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Both globals are set on every click before any query runs, because SetImageSize
                // relies on them.
                SystemClass.General.gblstrExecutableDir = Directory.GetCurrentDirectory();
                SystemClass.GlobalConnection.GetConnectionString();
                string IDColumn; string TableName; string ImageColumn;



                //To Get All those Product Whose Image is Available
                if (ChkProduct.Checked == true)
                {
                    IDColumn = "PKProdId";
                    TableName = "tblProd_mas";
                    ImageColumn = "Image";
                    SetImageSize(IDColumn, TableName, ImageColumn);
                }

                if (chkUniqueID.Checked == true)
                {
                    IDColumn = "PKProdUniqueID";
                    TableName = "tblProdUnique_mas";
                    ImageColumn = "Image";
                    SetImageSize(IDColumn, TableName, ImageColumn);
                }

                if (chkCustomer.Checked == true)
                {
                    IDColumn = "PKCustomerID";
                    TableName = "tblCustomer_Mas";
                    ImageColumn = "Image";
                    SetImageSize(IDColumn, TableName, ImageColumn);
                }

                // This is reached only if every checked table finishes; an exception in one table
                // jumps to the catch, so the tables after it are not processed.
                MessageBox.Show("Image Size Changed");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem In Change ImageSize:" + ex);
            }
        }

        private void SetImageSize(string IDColumn, string TableName, string ImageColumn)
        {
            // Len(...)>0 limits the work to rows whose image column holds some text.
            string SelectQry = "Select " + IDColumn + " From " + TableName + " Where Len(" + ImageColumn + ")>0";


            DataSet DS = SystemClass.GlobalConnection.ExecuteQuery(SelectQry);
            foreach (DataRow DR in DS.Tables[0].Select())
            {
                // The id is placed in the SQL without quotes, so this works only when the key
                // column is numeric.
                string GetImageQuery = "Select " + ImageColumn + " From " + TableName + " Where " + IDColumn + "=" + DR[IDColumn];
                DataSet DS1 = SystemClass.GlobalConnection.ExecuteQuery(GetImageQuery);
                // Rows[0] expects the row found by the first query to still exist.
                DataRow DR1 = DS1.Tables[0].Rows[0];
                string ImageSize = ChangeSize(Convert.ToString(DR1[ImageColumn]));


                // An empty result means the image was 200 pixels wide or less, so the row is left
                // untouched.
                if (ImageSize.Length > 0)
                {
                    string UpdateQry = "Update " + TableName + " Set " +
                                 ImageColumn + "='" + ImageSize +
                                           "' Where " + IDColumn + "=" + DR[IDColumn];
                    SystemClass.GlobalConnection.ExecuteQuery(UpdateQry);
                }

            }
        }

        private string ChangeSize(string ImageText)
        {
            int NewWidth; int NewHeight;
            NewWidth = 200;
            NewHeight = 200;

            byte[] Pic = new byte[ImageText.Length];
            Pic = Convert.FromBase64String(ImageText);
            MemoryStream ms = new MemoryStream(Pic);
            Image value = Image.FromStream(ms);

            // Only the width is tested, and the output is always 200x200. For example, 800x100
            // becomes 200x200 and loses its aspect ratio, while 150x900 is returned as empty and
            // not resized.
            if (value.Width > NewWidth)
            {
                Bitmap oBitMap = new Bitmap(NewWidth, NewHeight);
                //relative object
                Graphics oGraphic = Graphics.FromImage(oBitMap);

                oGraphic.CompositingQuality = CompositingQuality.HighQuality;
                oGraphic.SmoothingMode = SmoothingMode.HighQuality;
                oGraphic.InterpolationMode = InterpolationMode.HighQualityBicubic;

                Rectangle r = new Rectangle(0, 0, NewWidth, NewHeight);

                oGraphic.DrawImage(value, r);

                // Each call overwrites ProdImage.Jpg in the current directory, and the bytes are
                // read back from it below.
                oBitMap.Save("ProdImage.Jpg", ImageFormat.Jpeg);

                oBitMap.Dispose();
                oGraphic.Dispose();
                value.Dispose();
                ms.Close();
                ms = null;

                FileStream fs = new FileStream("ProdImage.Jpg", FileMode.Open, FileAccess.Read);

                byte[] img = new byte[fs.Length];
                fs.Read(img, 0, (int)fs.Length);
                fs.Close();
                fs = null;
                return Convert.ToBase64String(img);
            }

            return "";
        }

        private void frmResizeProductImage_Load(object sender, EventArgs e)
        {
            // All three tables are selected by default, so a single click processes every table.
            chkCustomer.Checked = true;
            ChkProduct.Checked = true;
            chkUniqueID.Checked = true;
            btnResizeImage.Focus();
        }

    }
}
