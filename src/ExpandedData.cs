/*
 * Holds one user's document as an in-memory DataSet of two linked tables, so it can be written to
 * and read back from XML. The constructor creates both tables and joins them on Documents_Id with
 * a nested relation, so each Document element is written inside its Documents element.
 * AddDocumentRow copies the key of an existing DocumentsRow into the new Document row, so a
 * DocumentsRow must be added first with AddDocumentsRow. The row-factory overrides make the
 * Documents table create DocumentsRow objects.
 */
using System;
using System.Data;

namespace Caldatia
{
    /// <summary>
    /// Документ пользователя: таблица Document вложена в Documents по скрытому ключу
    /// Documents_Id, как в наборах, созданных xsd.exe. Пространства имён нет, поэтому GetXml даёт
    /// элементы Name, Series, Number, Date, IssueOrgan, которые читает Request.
    /// </summary>
    public class ExpandedData : DataSet
    {
        public DocumentsDataTable Documents { get; }
        public DocumentDataTable Document { get; }

        public ExpandedData()
        {
            DataSetName = "ExpandedData";
            Documents = new DocumentsDataTable();
            Document = new DocumentDataTable();
            Tables.Add(Documents);
            Tables.Add(Document);
            // This constructor also creates constraints, so a Document row whose Documents_Id has
            // no matching Documents row is rejected with an InvalidConstraintException when it is
            // added.
            DataRelation relation = new DataRelation("Documents_Document",
                Documents.Columns["Documents_Id"], Document.Columns["Documents_Id"]);
            // Nested makes WriteXml and GetXml put Document elements inside Documents, and makes
            // ReadXml expect that same shape.
            relation.Nested = true;
            Relations.Add(relation);
        }

        public class DocumentsDataTable : DataTable
        {
            public DocumentsDataTable() : base("Documents")
            {
                DataColumn id = Columns.Add("Documents_Id", typeof(int));
                // The seed and step keep their defaults, so the first DocumentsRow gets key 0 and
                // the next gets 1.
                id.AutoIncrement = true;
                id.ColumnMapping = MappingType.Hidden;
                PrimaryKey = new DataColumn[] { id };
            }

            public DocumentsRow AddDocumentsRow()
            {
                DocumentsRow row = (DocumentsRow)NewRow();
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// NewRow builds rows through this method, so the cast in AddDocumentsRow works only
            /// because of this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DocumentsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DocumentsRow);
            }
        }

        public class DocumentsRow : DataRow
        {
            internal DocumentsRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        /// <summary>
        /// Реквизиты документа; для паспорта кроме серии, номера и выдачи хранятся ФИО и пол
        /// владельца, дата и место рождения и код подразделения.
        /// </summary>
        public class DocumentDataTable : DataTable
        {
            public DocumentDataTable() : base("Document")
            {
                Columns.Add("Code_Document", typeof(string));
                Columns.Add("Name", typeof(string));
                Columns.Add("Series", typeof(string));
                Columns.Add("Number", typeof(string));
                Columns.Add("Date", typeof(DateTime));
                Columns.Add("IssueOrgan", typeof(string));
                Columns.Add("FullName", typeof(string));
                Columns.Add("Sex", typeof(string));
                Columns.Add("BirthDate", typeof(DateTime));
                Columns.Add("BirthPlace", typeof(string));
                Columns.Add("DivisionCode", typeof(string));
                Columns.Add("Documents_Id", typeof(int)).ColumnMapping = MappingType.Hidden;
            }

            public DataRow AddDocumentRow(string Code_Document, string Name, string Series, string Number,
                DateTime Date, string IssueOrgan, string FullName, string Sex, DateTime BirthDate,
                string BirthPlace, string DivisionCode, DocumentsRow parentDocumentsRow)
            {
                // The values are matched to columns by position in the order the constructor adds
                // them, so adding or moving a column means changing this call too.
                return Rows.Add(Code_Document, Name, Series, Number, Date, IssueOrgan, FullName, Sex,
                    BirthDate, BirthPlace, DivisionCode, parentDocumentsRow["Documents_Id"]);
            }
        }
    }
}
