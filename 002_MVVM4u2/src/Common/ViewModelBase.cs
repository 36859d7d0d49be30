using System.ComponentModel;
using MVVM4u2.Messaging;

namespace MVVM4u2.Common
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public ViewModelBase()
        {
            // Runs before the derived constructor body, so overrides see field initializers but
            // not values that body assigns.
            RegisterMessages();
        }

        /// <summary>
        /// For invoking the Messenger class of the framework. User is free to use any other mediator
        /// framework of their liking.
        /// </summary>
        protected Messenger Mediator
        {
            get
            {
                return AppMediator.Instance;
            }
        }

        protected abstract void RegisterMessages();

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propName)
        {
            // With no handler attached, nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        #endregion
    }
}
