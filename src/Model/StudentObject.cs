namespace InfragisticsExampleWithListInsteadOfObservableCollection.Model
{
    /// <summary>
    /// A student of a school class; Year is the student's year of study, 1 for a new student.
    /// </summary>
    public class StudentObject
    {
        public int Id { get; set; }
        public int Year { get; set; }
        public string Name { get; set; }
        public GenderObject Gender { get; set; }

        public StudentObject(int id, int year, string name, GenderObject gender)
        {
            Id = id;
            Year = year;
            Name = name;
            Gender = gender;
        }
    }
}
