/*
 * Dialog that edits one user row. The caller's form grid is docked inside while the window is open
 * and removed on closing, because a WPF element can have only one parent. Saving assembles the DN
 * from the form and copies it and some of its values into the users row. AssemblyDN errors are
 * shown and keep the window open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Data;

namespace Caldatia
{
    /// <summary>
    /// Логика взаимодействия для EditUser.xaml
    /// </summary>
    public partial class EditUser : Window
    {
        DataSet usersDataSet;
        Grid userForm;
        string userID;
        public EditUser(DataSet usersDataSet, Grid userForm, string userID)
        {
            InitializeComponent();
            this.usersDataSet = usersDataSet;
            this.userForm = userForm;
            this.userID = userID;
            DockPanel.SetDock(userForm, Dock.Left);
            UserDockPanel.Children.Add(this.userForm);

        }
        private void EdiUser_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UserDockPanel.Children.Remove(userForm);
            if (DialogResult == false)
            {
                // Reverts every pending change in the whole data set, including documents changed
                // through EditDocument.
                usersDataSet.RejectChanges();
            }

        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            EditDocument newDlg = new EditDocument(usersDataSet, userID);
            newDlg.Owner = this;
            newDlg.ShowDialog();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                SaveUserData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка сохранения", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Reached only when SaveUserData did not throw.
            DialogResult = true;
        }

        private void SaveUserData()
        {
            //------Сборка DN--------------
            string DN = DNservices.AssemblyDN(userForm);
            //---добавление в БД---
            DataRow userRow = usersDataSet.Tables["users"].Rows.Find(userID);
            //---добавление DN в БД---
            userRow["DN"] = DN;
            //---добавление CN,SN,G,SNILS в БД---
            string SNandG = DNservices.GetOIDfromDN(DN, "2.5.4.4") + " " +
                DNservices.GetOIDfromDN(DN, "2.5.4.42");
            // With neither surname nor given name the text is a single space and the common name
            // is used instead; with only one of them, a leading or trailing space stays in
            // userName.
            if (string.IsNullOrWhiteSpace(SNandG))
                userRow["userName"] = DNservices.GetOIDfromDN(DN, "2.5.4.3");
            else
                userRow["userName"] = SNandG;
            userRow["SNILS"] = DNservices.GetOIDfromDN(DN, "1.2.643.100.3"); ;
        }
    }
}
