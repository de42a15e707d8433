/*
 * Tests the add and remove student commands by building a class of students, wrapping it in
 * ClassViewModel and MyViewModel, running a command with a null parameter and then reading the
 * ClassObject's Students list directly. Each test builds its own class, so no state passes between
 * tests. A removal needs SelectedStudent set on the ClassViewModel before the command runs. The
 * last two tests also record PropertyChanged notices, checking that each change brings a new list
 * and that a removal with nothing selected raises none.
 */
using System.Collections.Generic;
using InfragisticsExampleWithListInsteadOfObservableCollection.Model;
using InfragisticsExampleWithListInsteadOfObservableCollection.ViewModel;
using Xunit;

namespace InfragisticsExampleWithListInsteadOfObservableCollection.Tests
{
    public class StudentJobsTests
    {
        /// <summary>
        /// Builds a fresh class holding Anna (Id 1) and Ben (Id 2), both in year 1, so each test
        /// can change its own copy.
        /// </summary>
        private static ClassObject ClassWithTwoStudents()
        {
            return new ClassObject
            {
                Name = "Class A",
                Id = "A",
                Students = new List<StudentObject>
                {
                    new StudentObject(1, 1, "Anna", new GenderObject { Id = 1, Name = "Female" }),
                    new StudentObject(2, 1, "Ben", new GenderObject { Id = 2, Name = "Male" })
                }
            };
        }

        [Fact]
        public void AddStudentCommand_AppendsANewStudentWithTheNextIdAndUnspecifiedGender()
        {
            ClassObject classObject = ClassWithTwoStudents();
            MyViewModel viewModel = new MyViewModel(new ClassViewModel(classObject));

            viewModel.AddStudentCommand.Execute(null);

            Assert.Equal(3, classObject.Students.Count);
            StudentObject added = classObject.Students[2];
            // With Ids 1 and 2 already taken, the next Id expected is 3.
            Assert.Equal(3, added.Id);
            Assert.Equal(1, added.Year);
            Assert.Equal("New student", added.Name);
            // Same rather than Equal: the new student must hold the very gender object of the view
            // model's first entry.
            Assert.Same(viewModel.GenderCollection[0].Gender, added.Gender);
        }

        [Fact]
        public void RemoveStudentCommand_RemovesTheSelectedStudent()
        {
            ClassObject classObject = ClassWithTwoStudents();
            StudentObject ben = classObject.Students[1];
            ClassViewModel classViewModel = new ClassViewModel(classObject) { SelectedStudent = classObject.Students[0] };
            MyViewModel viewModel = new MyViewModel(classViewModel);

            viewModel.RemoveStudentCommand.Execute(null);

            Assert.Equal(new[] { ben }, classObject.Students);
        }

        [Fact]
        public void AddStudentCommand_OnAClassWithoutAList_StartsTheListWithId1()
        {
            // A class built with no students; the expected Id of 1 shows numbering starts at 1
            // when there are none.
            ClassObject classObject = new ClassObject();
            MyViewModel viewModel = new MyViewModel(new ClassViewModel(classObject));

            viewModel.AddStudentCommand.Execute(null);

            Assert.Equal(1, Assert.Single(classObject.Students).Id);
        }

        [Fact]
        public void RemoveStudentCommand_WithNothingSelected_LeavesTheClassAsItWas()
        {
            ClassObject classObject = ClassWithTwoStudents();
            List<StudentObject> students = classObject.Students;
            ClassViewModel classViewModel = new ClassViewModel(classObject);
            int notices = 0;
            classViewModel.PropertyChanged += (sender, e) => notices++;

            new MyViewModel(classViewModel).RemoveStudentCommand.Execute(null);

            // With no selection RemoveStudent returns before building a list, so the instance is
            // unchanged and no notice is raised.
            Assert.Same(students, classObject.Students);
            Assert.Equal(2, students.Count);
            Assert.Equal(0, notices);
        }

        [Fact]
        public void AddAndRemove_RaiseStudentsChangedWithANewList()
        {
            ClassObject classObject = ClassWithTwoStudents();
            ClassViewModel classViewModel = new ClassViewModel(classObject);
            MyViewModel viewModel = new MyViewModel(classViewModel);
            List<List<StudentObject>> noticed = new List<List<StudentObject>>();
            classViewModel.PropertyChanged += (sender, e) =>
            {
                Assert.Equal(nameof(ClassViewModel.Students), e.PropertyName);
                noticed.Add(classViewModel.Students);
            };
            List<StudentObject> before = classObject.Students;

            viewModel.AddStudentCommand.Execute(null);
            classViewModel.SelectedStudent = classObject.Students[0];
            viewModel.RemoveStudentCommand.Execute(null);

            Assert.Equal(2, noticed.Count);
            // Each change assigns a new list, so each notice sees a different instance: 3 students
            // after adding, 2 after removing Anna.
            Assert.NotSame(before, noticed[0]);
            Assert.Equal(3, noticed[0].Count);
            Assert.NotSame(noticed[0], noticed[1]);
            Assert.Equal(2, noticed[1].Count);
        }
    }
}
