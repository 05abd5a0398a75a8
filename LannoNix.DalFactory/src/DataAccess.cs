using System;
using System.Configuration;
using System.Reflection;


namespace LannoNix.DalFactory
{
    public class DataAccess
    {
        /// <summary>
        /// The static initializer runs once per process; a missing "DAL" key makes Trim throw
        /// here, failing the type's first use.
        /// </summary>
        private static readonly string path = ConfigurationManager.AppSettings["DAL"].Trim();
        /// <summary>
        /// IAdminUser接口
        /// </summary>
        public static LannoNix.IDal.IAdminUser CreateAdminUser()
        {
            try
            {
                string className = path + ".AdminUser";
                // Assembly name and class namespace must match, since both come from path;
                // CreateInstance returns null when the class is absent, so the cast yields null.
                return (LannoNix.IDal.IAdminUser)Assembly.Load(path).CreateInstance(className);
            }
            catch (Exception e)
            {
                // Rethrowing keeps only the message, dropping the original exception type and
                // stack trace.
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// ICustomers接口
        /// </summary>
        public static LannoNix.IDal.ICustomers CreateCustomers()
        {
            try
            {
                string className = path + ".Customers";
                return (LannoNix.IDal.ICustomers)Assembly.Load(path).CreateInstance(className);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
