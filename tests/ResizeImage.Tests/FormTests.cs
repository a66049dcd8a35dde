/*
 * Exercises frmResizeProductImage through reflection on its private members: the form should start
 * with three table check boxes ticked, and SetImageSize should re-encode only wide base64 images
 * in tblCustomer_Mas, in the database named by Connection.txt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GeneralClass;
using ResizeImage;
using Xunit;

public class FormTests
{
    [Fact]
    public void StartChecksAllThreeTables()
    {
        using (frmResizeProductImage Form = new frmResizeProductImage())
        {
            // The boxes are read after Show, so the check covers their state once the form is
            // displayed.
            Form.Show();
            foreach (string Name in new[] { "ChkProduct", "chkUniqueID", "chkCustomer" })
            {
                CheckBox Box = (CheckBox)typeof(frmResizeProductImage).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
                Assert.True(Box.Checked, Name);
            }
        }
    }

    [Fact]
    public void ResizeShrinksOnlyPicturesWiderThan200()
    {
        // The directory must be set before GetConnectionString, which must run before any
        // ExecuteQuery.
        SystemClass.General.gblstrExecutableDir = AppDomain.CurrentDomain.BaseDirectory;
        SystemClass.GlobalConnection.GetConnectionString();
        string Wide = Picture(300, 150), Narrow = Picture(200, 100);
        // Clearing the table first leaves exactly three rows, keyed 1 to 3, so the row indexes
        // read back below follow those keys.
        SystemClass.GlobalConnection.ExecuteQuery("Delete From tblCustomer_Mas; Insert Into tblCustomer_Mas Values (1,'" + Wide + "'),(2,'" + Narrow + "'),(3,'')");

        using (frmResizeProductImage Form = new frmResizeProductImage())
        {
            typeof(frmResizeProductImage).GetMethod("SetImageSize", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Form, new object[] { "PKCustomerID", "tblCustomer_Mas", "Image" });
        }

        DataRowCollection Rows = SystemClass.GlobalConnection.ExecuteQuery("Select Image From tblCustomer_Mas Order By PKCustomerID").Tables[0].Rows;
        using (Image Resized = Image.FromStream(new MemoryStream(Convert.FromBase64String((string)Rows[0][0]))))
        {
            Assert.Equal(ImageFormat.Jpeg.Guid, Resized.RawFormat.Guid);
            // A 300x150 source must come back as a 200x200 JPEG.
            Assert.Equal(new Size(200, 200), Resized.Size);
        }
        // The 200-wide picture is not wider than 200, so its stored string must be unchanged.
        Assert.Equal(Narrow, Rows[1][0]);
        Assert.Equal("", Rows[2][0]);
    }

    private static string Picture(int Width, int Height)
    {
        using (Bitmap Pic = new Bitmap(Width, Height))
        using (MemoryStream ms = new MemoryStream())
        {
            Pic.Save(ms, ImageFormat.Png);
            return Convert.ToBase64String(ms.ToArray());
        }
    }
}
