/*
 * Tests the view model base class: a message sent through one instance's Mediator reaches
 * callbacks registered by every instance, the sender included, and OnPropertyChanged raises
 * PropertyChanged with the given name.
 */
using System.Collections.Generic;
using MVVM4u2.Common;
using Xunit;

namespace MVVM4u2.Tests
{
    public class ViewModelBaseTests
    {
        private class GreetingViewModel : ViewModelBase
        {
            public readonly List<object> Received = new List<object>();

            /// <summary>
            /// The tests expect this to run for each new instance, so every instance is registered
            /// for Greet and stores what it receives in its own Received list.
            /// </summary>
            protected override void RegisterMessages()
            {
                Mediator.Register("Greet", args => Received.Add(args));
            }

            public void Greet(string name)
            {
                Mediator.NotifyColleagues("Greet", name);
            }

            public void Rename()
            {
                OnPropertyChanged("Name");
            }
        }

        [Fact]
        public void MessageSentByOneViewModelReachesEveryRegisteredOne()
        {
            var sender = new GreetingViewModel();
            var listener = new GreetingViewModel();

            sender.Greet("Ada");

            // The sender hears its own message too, since it is also registered.
            Assert.Equal(new object[] { "Ada" }, sender.Received);
            Assert.Equal(new object[] { "Ada" }, listener.Received);
        }

        [Fact]
        public void OnPropertyChangedRaisesPropertyChangedWithName()
        {
            var viewModel = new GreetingViewModel();
            string raised = null;
            viewModel.PropertyChanged += (s, e) => raised = e.PropertyName;

            viewModel.Rename();

            Assert.Equal("Name", raised);
        }
    }
}
