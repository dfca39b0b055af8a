/*
 * Reads string settings such as the user ID and password from a fixed key under the current user's
 * registry hive. It returns null when the key or value is absent or the value cannot be read as a
 * string.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace REGISTRY
{
    class sbRegistry
    {
        String _TheLogin;

        public String RegistryUserID()
        {
            return Read("UserID");
        }
        public String RegistryPassword()
        {
            return Read("Password");
        }
        public string Read(string KeyName)
        {
            RegistryKey rk = Registry.CurrentUser;
            RegistryKey sk = rk.OpenSubKey(@"Software\RenmeRen Software\Briefcase\Application");
            if (sk == null)
            {
                return null;
            }
            else
            {
                try
                {
                    // The value name is upper-cased first. A missing value gives null, and a
                    // non-string value fails the cast, lands in the catch and also yields null.
                    return (string)sk.GetValue(KeyName.ToUpper());
                }
                catch
                {
                    MessageBox.Show("Error reading registry " + KeyName.ToUpper());
                    return null;
                }
                finally
                {
                    // Runs on every path once the key has opened, including both returns above.
                    sk.Close();
                }

            }

        }

        public String TheLogin { get => _TheLogin; set => _TheLogin = value; }
    }
}
