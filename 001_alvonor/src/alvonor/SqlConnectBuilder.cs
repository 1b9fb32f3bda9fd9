/*
 * Builds a SQL Server connection string from its properties, using either Windows integrated
 * security or a user id and password; ToString returns the same string.
 */
using System;

namespace alvonor
{
    [Serializable]
    public class SqlConnectBuilder
    {
        public string ServerName { get; set; }
        public string DefaultDBName { get; set; }

        /// <summary>
        /// Defaults to true, so User and Password are ignored unless a caller sets this to false.
        /// </summary>
        public bool IntegratedSecurity { get; set; } = true;
        public string User { get; set; }
        public string Password { get; set; }
        
        public string GetConnectString()
        {
            // Example: ServerName " db1 " and DefaultDBName "Sales" give
            // "Server=db1;DataBase=Sales;Integrated Security=true". A null ServerName throws on
            // Trim.
            if (this.IntegratedSecurity)
                return string.Format("Server={0};DataBase={1};Integrated Security=true", ServerName.Trim(), DefaultDBName);

            else
            {
                // A null password is replaced with an empty string and stored back on the
                // property, so the string never contains a blank value from null.
                if (this.Password == null)
                {
                    this.Password = "";
                }
                return string.Format("Server={0};DataBase={1};User Id={2};Password={3}",
                    ServerName.Trim(), DefaultDBName, this.User, this.Password);
            }

        }
        public override string ToString()
        {
            return this.GetConnectString();
        }
    }
}
