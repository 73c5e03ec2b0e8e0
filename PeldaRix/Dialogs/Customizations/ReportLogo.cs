/*
 * Loads and saves the company logo image and its printed width and height. The static
 * LoadCompanyLogo reads the image bytes from the Setting table by SQL and the two sizes through
 * Setting, then puts all three into DocumentReport. The constructor calls it first, so the dialog
 * starts from stored values. Choosing or removing a picture changes only _logo and the preview.
 * Nothing is saved until OK, which rewrites the logo row, stores the sizes and updates
 * DocumentReport the same way the loader does.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FENRERA.Configuration;
using PeldaRix.Common.MailMerge;

namespace PeldaRix.Dialogs.Customizations
{
    /// <summary>
    /// Chooses the company logo that reports print in their "Company Logo" section
    /// (DocumentReport.CompanyLogo), with an optional printed width and height in inches. The
    /// image is kept in the ImageValue column of its Setting row, the sizes in Setting values.
    /// </summary>
    public partial class ReportLogo : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        /// <summary>
        /// The section and entry that identify the logo row; the two size entries share the same
        /// section.
        /// </summary>
        private const string Section = "CustomizationValue";
        private const string LogoEntry = "Report Logo";

        private readonly Setting _setting = new Setting("Setting");
        /// <summary>
        /// Holds the logo as chosen in the dialog, or null for none; it is written to the table
        /// only on OK.
        /// </summary>
        private byte[] _logo;

        public ReportLogo()
        {
            InitializeComponent();

            // Reloads first so the controls show what is stored rather than whatever
            // DocumentReport held before.
            LoadCompanyLogo();
            ShowLogo(DocumentReport.CompanyLogo);
            // A missing size shows as 0, which ToSize turns back into null when saved.
            widthSpin.EditValue = DocumentReport.LogoWidth ?? 0m;
            heightSpin.EditValue = DocumentReport.LogoHeight ?? 0m;
        }

        /// <summary>
        /// Reads the stored logo and sizes into DocumentReport. A size of 0 or none leaves that
        /// size to the report (the image is only shrunk to fit).
        /// </summary>
        public static void LoadCompanyLogo()
        {
            var provider = PeldaRix.BLL.Common.CurrentDataProvider;
            var reader = provider.ExecuteReader(CommandType.Text,
                "SELECT [ImageValue] FROM [Setting] WHERE [Section] = @Section AND [Entry] = @Entry",
                provider.CreateParameter("@Section", Section), provider.CreateParameter("@Entry", LogoEntry));
            byte[] logo = null;
            try
            {
                // A missing row and a NULL ImageValue both leave logo null.
                if (reader.Read() && !reader.IsDBNull(0))
                {
                    logo = (byte[])reader.GetValue(0);
                }
            }
            finally
            {
                // Runs in finally so the reader is closed even if the read or the cast throws.
                reader.Close();
            }

            var setting = new Setting("Setting");
            DocumentReport.CompanyLogo = logo;
            DocumentReport.LogoWidth = ToSize(setting.GetValue(Section, "Report Logo Width", ""));
            DocumentReport.LogoHeight = ToSize(setting.GetValue(Section, "Report Logo Height", ""));
        }

        /// <summary>
        /// Turns a stored or entered size into a positive number, or null otherwise. For example,
        /// "1.5" gives 1.5, while "0", "-2", "" and "abc" all give null.
        /// </summary>
        private static decimal? ToSize(string value)
        {
            decimal size;
            if (decimal.TryParse(value, out size) && size > 0)
            {
                return size;
            }
            return null;
        }

        private void ShowLogo(byte[] logo)
        {
            _logo = logo;
            if (logoPicture.Image != null)
            {
                // Disposes the previous preview image before it is replaced.
                logoPicture.Image.Dispose();
            }
            logoPicture.Image = logo == null ? null : Image.FromStream(new MemoryStream(logo));
            removeButton.Enabled = logo != null;
        }

        private void selectButton_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Title = "Select the logo image";
            dialog.Filter = "Image Files|*.png;*.jpg;*.jpeg;*.gif;*.bmp|All Files|*.*";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            byte[] logo = File.ReadAllBytes(dialog.FileName);
            try
            {
                // Only a file that loads as an image is taken.
                Image.FromStream(new MemoryStream(logo)).Dispose();
            }
            catch (ArgumentException)
            {
                // The current logo and preview stay as they were.
                MessageBox.Show("'" + dialog.FileName + "' is not an image file.", Application.ProductName);
                return;
            }
            ShowLogo(logo);
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            ShowLogo(null);
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            var provider = PeldaRix.BLL.Common.CurrentDataProvider;
            // Deleting before inserting keeps at most one row for the entry. With no logo the row
            // is simply removed, and LoadCompanyLogo reads that as null.
            provider.ExecuteCommand("DELETE FROM [Setting] WHERE [Section] = @Section AND [Entry] = @Entry", new DbParameter[] {
                provider.CreateParameter("@Section", Section), provider.CreateParameter("@Entry", LogoEntry) });
            if (_logo != null)
            {
                provider.ExecuteCommand("INSERT INTO [Setting] ([Section], [Entry], [ImageValue]) VALUES (@Section, @Entry, @ImageValue)", new DbParameter[] {
                    provider.CreateParameter("@Section", Section), provider.CreateParameter("@Entry", LogoEntry),
                    provider.CreateParameter("@ImageValue", _logo) });
            }
            // The sizes are stored exactly as entered, including 0.
            _setting.SetValue(Section, "Report Logo Width", widthSpin.Value);
            _setting.SetValue(Section, "Report Logo Height", heightSpin.Value);

            DocumentReport.CompanyLogo = _logo;
            // Going through ToString and ToSize makes 0 become null here, just as it does on load.
            DocumentReport.LogoWidth = ToSize(widthSpin.Value.ToString());
            DocumentReport.LogoHeight = ToSize(heightSpin.Value.ToString());
        }
    }
}
