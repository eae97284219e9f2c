using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Object
{
    /// <summary>A document attached to an entity: a file read into the document, and the name it is listed under.</summary>
    public class ObjectDocumentEdit : ViewControl
    {
        private readonly ButtonEdit txtFile = new ButtonEdit();
        private readonly TextEdit txtName = new TextEdit();

        public ObjectDocumentEdit()
        {
            txtFile.Properties.Buttons.Clear();
            txtFile.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            txtFile.ButtonClick += (s, e) =>
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        FileName = dialog.FileName;
            };
            EditorRows.Add(panelContent, "Файл", txtFile);
            EditorRows.Add(panelContent, "Наименование", txtName);
            StatusEnabled = false;
            Title = "Документ";
            Size = new System.Drawing.Size(450, EditorRows.Height(2));
        }

        /// <summary>The file to attach; choosing one names the document after it unless a name is given.</summary>
        public string FileName
        {
            get { return txtFile.EditValue as string; }
            set
            {
                txtFile.EditValue = value;
                if (string.IsNullOrWhiteSpace(txtName.Text))
                    txtName.EditValue = Path.GetFileName(value);
            }
        }

        public override void DataBind(Entity item)
        {
            txtName.EditValue = ((Document)item).Name;
        }

        public override bool ValidateData()
        {
            if (string.IsNullOrEmpty(FileName) || !File.Exists(FileName))
            {
                ValidateError(txtFile, "Укажите файл");
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                ValidateError(txtName, "Укажите наименование");
                return false;
            }
            return base.ValidateData();
        }

        /// <summary>The host's list keeps the document itself; the host saves it with its entity.</summary>
        public override bool Save(Entity item)
        {
            Document document = (Document)CurrentItem;
            document.Name = txtName.Text.Trim();
            document.OriginalName = Path.GetFileName(FileName);
            document.Data = File.ReadAllBytes(FileName);
            return true;
        }
    }
}
