namespace MVVM4u2.Messaging
{
    /// <summary>
    /// Singleton instance of messenger to be used in application
    /// </summary>
    public static class AppMediator
    {

        private static Messenger instance;

        public static Messenger Instance
        {
            get {
                // Created on first read; later reads return that same Messenger.
                if (instance == null)
                    instance = new Messenger();
                return instance;
            }
        }
    }
}
