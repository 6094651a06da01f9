/*
 * Pairs an event name with its handler, both fixed at construction; CSyncData calls the handler
 * whenever a database event with that name arrives.
 */
namespace ScaleExpertCommon.SyncData
{
    public class CSyncListener
    {
        private EventDelegate _eventHandler;
        private string _eventName = string.Empty;

        public CSyncListener(string eventName, EventDelegate eventHandler)
        {
            _eventName = eventName;
            _eventHandler = eventHandler;
        }

        /// <summary>
        /// Имя события.
        /// </summary>
        public string Name
        {
            get
            {
                return _eventName;
            }
        }

        /// <summary>
        /// Обработчик события.
        /// </summary>
        public EventDelegate Handler
        {
            get
            {
                return _eventHandler;
            }
        }
    }
}
