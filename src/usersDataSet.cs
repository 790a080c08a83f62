/*
 * Holds users and their documents as two in-memory tables whose schema is built in the
 * constructor. The users table is typed: the overrides in usersDataTable make every row it creates
 * a usersRow, which is read through properties. The documents table stays an untyped DataTable.
 * Both tables key on an auto-incremented int, and documents.userID matches users.userID only by
 * value, with no DataRelation or constraint between the tables.
 */
using System;
using System.Data;

namespace Caldatia
{
    /// <summary>
    /// Пользователи и их документы: таблица users и таблица documents, где doc хранит XML
    /// ExpandedData в UTF-16, закодированный в Base64. Схема строится в конструкторе, поэтому
    /// ReadXml файла, записанного WriteXml, восстанавливает обе таблицы.
    /// </summary>
    public class usersDataSet : DataSet
    {
        public usersDataTable users { get; }

        public usersDataSet()
        {
            DataSetName = "usersDataSet";
            users = new usersDataTable();
            Tables.Add(users);

            // documents используется только без типизации, через Tables["documents"].
            DataTable documents = new DataTable("documents");
            DataColumn docID = documents.Columns.Add("docID", typeof(int));
            // With the default seed 0 and step 1, new rows get 0, 1, 2 in turn.
            docID.AutoIncrement = true;
            documents.Columns.Add("userID", typeof(int));
            documents.Columns.Add("doc", typeof(string));
            // The key makes Rows.Find(docID) work and rejects a duplicate id with a
            // ConstraintException.
            documents.PrimaryKey = new DataColumn[] { docID };
            Tables.Add(documents);
        }

        public class usersDataTable : TypedTableBase<usersRow>
        {
            public usersDataTable()
            {
                TableName = "users";
                DataColumn userID = Columns.Add("userID", typeof(int));
                userID.AutoIncrement = true;
                Columns.Add("userName", typeof(string));
                Columns.Add("DN", typeof(string));
                Columns.Add("SNILS", typeof(string));
                Columns.Add("userINN", typeof(string));
                PrimaryKey = new DataColumn[] { userID };
            }

            public usersRow NewusersRow()
            {
                // The cast holds because NewRow goes through NewRowFromBuilder below.
                return (usersRow)NewRow();
            }

            public void AddusersRow(usersRow row)
            {
                // Rows.Add throws if the row belongs to another table or repeats an existing
                // userID.
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new usersRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(usersRow);
            }
        }

        /// <summary>
        /// Строка пользователя; незаполненное поле (DBNull) читается как null.
        /// </summary>
        public class usersRow : DataRow
        {
            /// <summary>
            /// Because this is internal, rows come only from the table's builder, through
            /// NewusersRow.
            /// </summary>
            internal usersRow(DataRowBuilder rb) : base(rb)
            {
            }

            public int userID
            {
                // This casts without a null check, because AutoIncrement fills the column on each
                // new row and the primary key forbids null.
                get { return (int)this["userID"]; }
                set { this["userID"] = value; }
            }

            public string userName
            {
                get { return this["userName"] as string; }
                set { this["userName"] = value; }
            }

            public string DN
            {
                get { return this["DN"] as string; }
                set { this["DN"] = value; }
            }

            public string SNILS
            {
                get { return this["SNILS"] as string; }
                set { this["SNILS"] = value; }
            }

            public string userINN
            {
                get { return this["userINN"] as string; }
                set { this["userINN"] = value; }
            }
        }
    }
}
