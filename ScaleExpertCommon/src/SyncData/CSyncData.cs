/*
 * Passes Firebird database event notifications to handlers registered by event name. Every change
 * to the listener list cancels the queued events and queues the full current name list again.
 * While the instance is locked, notifications are dropped rather than held back.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;

namespace ScaleExpertCommon.SyncData
{
    public class CSyncData
    {
        private readonly FbRemoteEvent _revent;

        private bool _isRuning;

        private readonly List<CSyncListener> _listeners = new List<CSyncListener>();
        private readonly List<string> _events = new List<string>();

        /// <summary>
        /// Opens the given connection if needed, but listens through a separate FbRemoteEvent built
        /// from its connection string.
        /// </summary>
        public CSyncData(FbConnection connection)
        {
            if (connection == null)
            {
                // A null connection raises NullReferenceException rather than
                // ArgumentNullException.
                throw new NullReferenceException("FbConnection is null.");
            }

            if (connection.State != System.Data.ConnectionState.Open)
            {
                connection.Open();
            }

            _revent = new FbRemoteEvent(connection.ConnectionString);
            // Every listener whose name matches the event has its handler called, so two listeners
            // on one name both run. While IsLocked is set, the notification is discarded, not
            // deferred.
            _revent.RemoteEventCounts += (sender, args) =>
            {
                if (IsLocked)
                {
                    return;
                }

                foreach (var item in _listeners)
                {
                    if (item.Name == args.Name)
                    {
                        item.Handler();
                    }
                }

            };
        }

        /// <summary>
        /// Добавить слушатель событий БД.
        /// </summary>
        /// <param name="eventName">Имя события.</param>
        /// <param name="eventHandler">Обработчик события.</param>
        public void AddSyncListener(string eventName, EventDelegate eventHandler)
        {
            AddSyncListener(new CSyncListener(eventName, eventHandler));
        }

        public void AddSyncListener(CSyncListener listener)
        {
            // The name is added even if already present, so the queued list can hold duplicates.
            _events.Add(listener.Name);
            _listeners.Add(listener);
            InitSync();
        }

        private void InitSync()
        {
            // After the last listener is removed, the queued events are cancelled and nothing is
            // requeued.
            if (_isRuning)
            {
                _revent.CancelEvents();
                _isRuning = false;
            }

            if (_events.Count != 0)
            {
                _revent.QueueEvents(_events.ToArray());
                _isRuning = true;
            }
        }

        /// <summary>
        /// Удалить слушатель событий БД.
        /// </summary>
        /// <param name="eventName">Имя удаляемого события.</param>
        public void RemoveSyncListener(string eventName)
        {
            // Removes only the first entry with this name from each list, so a second listener on
            // the same name stays registered. Breaking right after Remove stops the foreach before
            // it moves over the changed list.
            foreach (var item in _events)
            {
                if (item == eventName)
                {
                    _events.Remove(item);
                    break;
                }
            }

            foreach (var item in _listeners)
            {
                if (item.Name == eventName)
                {
                    _listeners.Remove(item);
                    break;
                }
            }
            InitSync();
        }

        /// <summary>
        /// Приостановить работу.
        /// </summary>
        public void Lock()
        {
            IsLocked = true;
        }

        /// <summary>
        /// Запустить работу.
        /// </summary>
        public void UnLock()
        {
            IsLocked = false;
        }

        /// <summary>
        /// Удаление всех слушателей событий БД.
        /// </summary>
        public void Clear()
        {
            // Unlike RemoveSyncListener, nothing is queued again afterwards.
            _events.Clear();
            _listeners.Clear();
            if (_isRuning)
            {
                _revent.CancelEvents();
                _isRuning = false;
            }
        }

        /// <summary>
        /// Свойство - текущее состояние работы.
        /// </summary>
        public bool IsLocked { get; private set; }
    }
}
