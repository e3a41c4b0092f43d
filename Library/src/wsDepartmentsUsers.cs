/*
 * Holds a list of users and a list of departments. Each list starts empty and can be replaced
 * through its setter.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Services;
using System.Windows;
using System.Runtime.Serialization.Json;

namespace Library
{
    public class wsDepartmentsUsers
    {
        List<NTier.BusinessLogic.user> users = new List<NTier.BusinessLogic.user>();
        public List<NTier.BusinessLogic.user> Users
        {
            get
            {
                return users;
            }
            set
            {
                // The setter stores the given reference as is, so assigning null makes Users
                // return null.
                users = value;
            }
        }

        List<NTier.BusinessLogic.department> departments = new List<NTier.BusinessLogic.department>();
        public List<NTier.BusinessLogic.department> Departments
        {
            get
            {
                return departments;
            }
            set
            {
                departments = value;
            }
        }
    }
}
