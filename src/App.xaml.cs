using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;

namespace Caldatia
{
    /// <summary>
    /// Логика взаимодействия для App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The field keeps the mutex referenced for the life of the app, so ownership is held until
        /// the process exits.
        /// </summary>
        Mutex _mutex;
        /// <summary>
        /// The mutex name is the assembly's type-library GUID, so every copy of this build shares
        /// it and only one instance runs per session.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            bool mutexWasCreated;

            Guid guid = Marshal.GetTypeLibGuidForAssembly(Assembly.GetExecutingAssembly());
            string mutexID = guid.ToString();
            _mutex = new Mutex(true, mutexID, out mutexWasCreated);
            if (!mutexWasCreated)
            {
                MessageBox.Show("Приложение уже запущено");
                // Shutdown is asynchronous, so startup returns here and drops StartupUri: the
                // main window of this copy never opens.
                App.Current.Shutdown();
                StartupUri = null;
                return;
            }
            base.OnStartup(e);
        }
    }
}
