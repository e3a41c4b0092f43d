/*
 * Holds one resource row for a WPF grid: a Delete flag, a username, a Generic flag, first and last
 * names and an integer Id. Each is a get/set property over a private field.
 */
namespace Library.Classes
{
    public class WPFGridDuplicateResource
    {
        /// <summary>
        /// Both flags start false and Id starts at zero, so a new row is unmarked until it is set.
        /// </summary>
        private bool delete = false;
        public bool Delete
        {
            get { return delete; }
            set { delete = value; }
        }

        private string username = "";
        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        private bool generic = false;

        public bool Generic
        {
            get { return generic; }
            set { generic = value; }
        }

        private string firstName = "";

        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        private string lastName = "";

        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }


        private int id = 0;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }



       
    }

}
