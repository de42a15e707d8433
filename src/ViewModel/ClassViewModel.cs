using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using InfragisticsExampleWithListInsteadOfObservableCollection.Annotations;
using InfragisticsExampleWithListInsteadOfObservableCollection.Model;

namespace InfragisticsExampleWithListInsteadOfObservableCollection.ViewModel
{
    /// <summary>
    /// Wraps a ClassObject. Adding or removing a student assigns the class a new list, and the
    /// class's PropertyChanged for Students is raised again here, so a bound grid redraws its rows.
    /// </summary>
    public class ClassViewModel:INotifyPropertyChanged
    {
        private readonly ClassObject _classObject;

        public List<StudentObject> Students
        {
            get { return _classObject.Students; }
        }

        /// <summary>
        /// The student selected in the grid, the one RemoveStudent removes.
        /// </summary>
        public StudentObject SelectedStudent { get; set; }

        public ClassViewModel(ClassObject classObject)
        {
            _classObject = classObject;
            _classObject.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(ClassObject.Students)) OnPropertyChanged(nameof(Students));
            };
        }

        public void AddStudent(StudentObject student)
        {
            List<StudentObject> students = Students == null ? new List<StudentObject>() : new List<StudentObject>(Students);
            students.Add(student);
            _classObject.Students = students;
        }

        public void RemoveStudent()
        {
            if (SelectedStudent == null) return;
            List<StudentObject> students = new List<StudentObject>(Students);
            students.Remove(SelectedStudent);
            _classObject.Students = students;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
