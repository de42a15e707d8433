using System.Collections.Generic;
using System.Windows;
using InfragisticsExampleWithListInsteadOfObservableCollection.Model;
using InfragisticsExampleWithListInsteadOfObservableCollection.ViewModel;

namespace InfragisticsExampleWithListInsteadOfObservableCollection
{
    /// <summary>
    /// Each student holds its own GenderObject here, not one of MyViewModel.GenderCollection's, so
    /// the converter's match by Id shows at start.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            ClassObject classObject = new ClassObject
            {
                Name = "Class A",
                Id = "A",
                Students = new List<StudentObject>
                {
                    new StudentObject(1, 1, "Anna", new GenderObject { Id = 1, Name = "Female" }),
                    new StudentObject(2, 1, "Ben", new GenderObject { Id = 2, Name = "Male" })
                }
            };
            DataContext = new MyViewModel(new ClassViewModel(classObject));
        }
    }
}
