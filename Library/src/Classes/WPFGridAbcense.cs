namespace Library.Classes
{
    /// <summary>
    /// Row for the absence grid: one resource of the plan, by its UniqueID, with the absences
    /// already in its calendar as one text.
    /// </summary>
    public class WPFGridAbcense
    {
        private int id = 0;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string resource = "";
        public string Resource
        {
            get { return resource; }
            set { resource = value; }
        }

        private string absences = "";
        public string Absences
        {
            get { return absences; }
            set { absences = value; }
        }
    }
}
