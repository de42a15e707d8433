/*
 * Drives the main view: it holds the active class, a fixed list of gender choices, and commands
 * that add or remove students on that class and show each student's gender.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using InfragisticsExampleWithListInsteadOfObservableCollection.Commands;

namespace InfragisticsExampleWithListInsteadOfObservableCollection.ViewModel
{
    public class MyViewModel
    {
        public ClassViewModel ActiveClass { get; set; }
        public ICommand AddStudentCommand { get; set; }
        public ICommand RemoveStudentCommand { get; set; }
        public ICommand CheckStudentGender { get; }
        public ObservableCollection<GenderViewModel> GenderCollection { get; }


        public MyViewModel(ClassViewModel classVm)
        {
            ActiveClass = classVm;
            AddStudentCommand = new RelayCommand(AddStudentCommand_Execute, null);
            RemoveStudentCommand = new RelayCommand(RemoveStudentCommand_Execute, null);
            CheckStudentGender = new RelayCommand(CheckStudentGender_Execute, null);
            // Ids 0 to 2 identify the choices; item 0, Unspecified, is the gender every added
            // student starts with.
            GenderCollection = new ObservableCollection<GenderViewModel>
            {
                new GenderViewModel(new Model.GenderObject{Id = 0, Name = "Unspecified"}),
                new GenderViewModel(new Model.GenderObject{Id = 1, Name = "Female"}),
                new GenderViewModel(new Model.GenderObject{Id = 2, Name = "Male" })
            };

        }

        private void AddStudentCommand_Execute(object obj)
        {
            // The new id is the student count plus one, or 1 when Students is null: with 3
            // students the id is 4.
            ActiveClass.AddStudent(new Model.StudentObject(ActiveClass.Students?.Count + 1 ?? 1, 1, "New student", GenderCollection[0].Gender));
        }

        private void RemoveStudentCommand_Execute(object obj)
        {
            ActiveClass.RemoveStudent();
        }

        private void CheckStudentGender_Execute(object obj)
        {
            string value = string.Empty;
            // Students must be non-null; each student adds one "Name - Gender" line, and an empty
            // class shows an empty message box.
            foreach (Model.StudentObject student in ActiveClass.Students)
            {
                value += student.Name + " - " + student.Gender.Name + "\n";
            }
            MessageBox.Show(value);
        }
    }
}
