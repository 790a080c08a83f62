/*
 * Edits one identity document of a user, stored in the documents table of the shared data set as
 * Base64 of the UTF-16 XML written by the ExpandedData data set. The constructor finds or adds the
 * user's documents row, loads its XML or falls back to a default document, and binds the window to
 * the first Document row. SaveDoc writes the XML back and sets DialogResult, which the Closing
 * handler checks before removing a row it added.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows;

namespace Caldatia
{
    /// <summary>
    /// Логика взаимодействия для EditDocument.xaml
    /// </summary>
    public partial class EditDocument : Window
    {
        ExpandedData ExpandedData = new ExpandedData();
        string docID;
        DataSet usersDataSet;
        string userID;
        // The documents row this window added; null when the user already had one.
        DataRow newDocRow;
        public EditDocument(DataSet usersDataSet, string userID)
        {
            this.usersDataSet = usersDataSet;
            this.userID = userID;
            InitializeComponent();
            DataTable dTypes = userDocuments.GetDocCodes("Files\\dAllDocuments.xsd");
            docList.ItemsSource = dTypes.DefaultView;
            docList.DisplayMemberPath = "Name";

            // userID is used in the filter text and in int.Parse, so it must be a numeric string.
            DataRow[] docRows = usersDataSet.Tables["documents"].Select("userID=" + userID);
            if (docRows.Length == 0) {
                DataRow docRow = usersDataSet.Tables["documents"].NewRow();
                docRow["userID"] = int.Parse(userID);
                usersDataSet.Tables["documents"].Rows.Add(docRow);
                docID = docRow["docID"].ToString();
                newDocRow = docRow;
            }
            else
            {
                // When a user has several documents rows, only the first is edited.
                docID = docRows[0]["docID"].ToString();
            }
            ExpandedData.Clear();
            try
            {
                // A freshly added row has no doc value, so the cast from DBNull throws and the
                // catch builds a default; bad Base64 or bad XML ends in the catch too.
                string docXML = Encoding.Unicode.GetString(Convert.FromBase64String((string)usersDataSet.Tables["documents"].Rows.Find(docID)["doc"]));
                StringReader reader = new StringReader(docXML);
                ExpandedData.ReadXml(reader);
                Date.Text = ExpandedData.Document.Rows[0]["Date"].ToString();
            }
            catch
            {
                ExpandedData.DocumentsRow newDoc = ExpandedData.Documents.AddDocumentsRow();
                // 01.01.1990 reads as 1 January 1990 whether the culture puts day or month first;
                // it fills both date fields of the default document.
                DateTime zeroDataTime = DateTime.Parse("01.01.1990");
                ExpandedData.Document.AddDocumentRow("008001001000", "Паспорт гражданина Российской Федерации", "", "", zeroDataTime, "", "", "", zeroDataTime, "", "", newDoc);
            }
            finally
            {
                // Accepting here makes the loaded or default data the baseline that RejectChanges
                // in Button_Click_1 restores.
                ExpandedData.AcceptChanges();
            }
            DataContext = ExpandedData.Document.Rows[0];
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (Number.Text == "")
            {
                MessageBox.Show("Номер документа не может быть пустым.", "Неправильное значение", MessageBoxButton.OK, MessageBoxImage.Error);
                Number.Focus();
            }
            else if (!DateTime.TryParse(Date.Text, out _))
            {
                MessageBox.Show("Неправильная дата выдачи документа.", "Неправильное значение", MessageBoxButton.OK, MessageBoxImage.Error);
                Date.Focus();
            }
            else
            {
                SaveDoc();
                Close();
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Undoes edits made through binding to DataContext; the documents table is changed
            // only by SaveDoc, so the row added in the constructor stays for it.
            ExpandedData.Document.RejectChanges();
        }
        private void EditDocument1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // DialogResult is true only after SaveDoc, so closing in any other way drops the row
            // this window added; documents saved earlier keep their changes.
            if (DialogResult != true && newDocRow != null)
            {
                usersDataSet.Tables["documents"].Rows.Remove(newDocRow);
            }
        }

        private void SaveDoc()
        {
            ExpandedData.Document.Rows[0]["Code_Document"] = Code_Document.Text;
            ExpandedData.Document.Rows[0]["Name"] = Name.Text;
            // Button_Click has checked that the date parses.
            ExpandedData.Document.Rows[0]["Date"] = DateTime.Parse(Date.Text);
            ExpandedData.AcceptChanges();
            // The whole ExpandedData XML replaces the doc value of this user's row.
            usersDataSet.Tables["documents"].Rows.Find(docID)["doc"] = Convert.ToBase64String(Encoding.Unicode.GetBytes(ExpandedData.GetXml()));
            // This marks the save for EditDocument1_Closing, so an added row is kept.
            DialogResult = true;
        }
    }
}
