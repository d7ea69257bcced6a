/*
 * Caches SoftPanel instances in a Hashtable keyed by panel Type or by string, taking the table's
 * SyncRoot lock for almost every access. Register reserves a type key with a null value, and the
 * Type indexer builds that panel with Activator on first access and stores it. Add never replaces
 * an existing entry, Remove hands back the panel without disposing it, and Clear disposes every
 * stored panel. When PanelContainer is set, the ActivePanel methods make a looked-up panel the
 * container's context. TransientActivePanel builds a fresh, uncached panel each time.
 */
using System;
using System.Collections;
using Agilent.SA.SystemInternal;

namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// Class to hold a collection of Softt Panels.
    /// </summary>
    public class PanelProvider
    {
        /// <summary>
        /// Values may be null for types registered but not yet built; a Type key and a string
        /// holding its name are separate entries.
        /// </summary>
        protected Hashtable _panelCollection;

        protected SoftPanelContainer _panelBase;

        public PanelProvider()
        {
            _panelCollection = new Hashtable();
        }

        public void Clear()
        {
            // Disposal runs inside the lock, so no other caller can fetch a panel from the table
            // while it is being disposed.
            lock (_panelCollection.SyncRoot)
            {
                // dispose of created panels
                IDictionaryEnumerator ide = _panelCollection.GetEnumerator();
                while (ide.MoveNext())
                {
                    SoftPanel panel = ide.Value as SoftPanel;
                    if (panel != null)
                    {
                        panel.Dispose();
                    }
                }
                _panelCollection.Clear();
            }
        }

        public void Register(Type type)
        {
            lock (_panelCollection.SyncRoot)
            {
                // A repeated Register of the same type is ignored, so it never resets a panel that
                // is already built.
                if (!_panelCollection.ContainsKey(type))
                    _panelCollection.Add(type, null);
            }
        }

        public void Add(Type type, SoftPanel panel)
        {
            // Null panels are dropped, leaving null values only for entries made by Register.
            if(panel == null)
                return;
            lock (_panelCollection.SyncRoot)
            {
                if (!_panelCollection.ContainsKey(type))
                    _panelCollection.Add(type, panel);			
            }
        }

        public void Add(string key, SoftPanel panel)
        {
            if (panel == null)
                return;
            lock (_panelCollection.SyncRoot)
            {
                if (!_panelCollection.ContainsKey(key))
                    _panelCollection.Add(key, panel);			
            }
        }

        public SoftPanel Remove(string key)
        {
            // Null or empty keys return null at once; the returned panel is not disposed and
            // becomes the caller's to manage.
            if(String.IsNullOrEmpty(key))
                return null;

            SoftPanel val = null;
            lock (_panelCollection.SyncRoot)
            {	
                if (_panelCollection.ContainsKey(key))
                {
                    val = _panelCollection[key] as SoftPanel;
                    _panelCollection.Remove(key);
                }
            }
            return val;
        }
	
        public SoftPanel Remove(Type key)
        {
            if (key == null)
                return null;

            SoftPanel val = null;
            lock (_panelCollection.SyncRoot)
            {	
                if (_panelCollection.ContainsKey(key))
                {
                    val = _panelCollection[key] as SoftPanel;
                    _panelCollection.Remove(key);
                }
            }
            return val;
        }

        public void Add(SoftPanel panel)
        {
            if (panel == null)
                return;
            lock (_panelCollection.SyncRoot)
            {
                // Keyed by the runtime type, so it shares slots with Add(Type, ...) and the
                // indexer; a derived panel goes under its own type, not its base.
                if (!_panelCollection.ContainsKey(panel.GetType()))
                    _panelCollection.Add(panel.GetType(), panel);
            }
        }

        /// <summary>
        /// True for a registered type even before its panel has been built.
        /// </summary>
        public bool ContainsKey(Type type)
        {
            lock (_panelCollection.SyncRoot)
            {
                return _panelCollection.ContainsKey(type);
            }
        }	

        public bool ContainsKey(string key)
        {
            lock (_panelCollection.SyncRoot)
            {
                return _panelCollection.ContainsKey(key);
            }
        }

        /// <summary>
        /// On a Hashtable, Contains gives the same answer as ContainsKey.
        /// </summary>
        public bool Contains(Type type)
        {
            lock (_panelCollection.SyncRoot)
            {
                return _panelCollection.Contains(type);
            }
        }	

        public bool Contains(string key)
        {
            lock (_panelCollection.SyncRoot)
            {
                return _panelCollection.Contains(key);
            }
        }

        public SoftPanel this[Type type]
        {
            get
            { 
                SoftPanel sp = null;
                lock (_panelCollection.SyncRoot)
                {					
                    object obj = _panelCollection[type];
                    // A null value covers both a missing key and a registered, unbuilt one, so
                    // even an unregistered type is created and cached here.
                    if(obj == null)//create it
                    {
                        try
                        {
                            // Needs a public parameterless constructor; creation runs inside the
                            // lock, so a slow constructor holds up other callers.
                            object newPanel = Activator.CreateInstance(type);
                            if(newPanel != null)
                            {
                                _panelCollection[type] = newPanel;
                                sp = (SoftPanel)newPanel;
                            }
                        }
                        catch (Exception e)
                        {
                            // Failures are logged and the indexer returns null instead of
                            // throwing.
                            MessageLogger.Instance.PublishException("PanelProvider::SoftPanel, Failed to create the type " + type.ToString(), e);
                        }
                    }
                    else
                    {
                        sp = (SoftPanel)obj;
                    }
                }
                return sp;
            }
        }

        /// <summary>
        /// Plain lookup: unlike the Type indexer it never builds a panel and returns null for a
        /// missing key.
        /// </summary>
        public SoftPanel GetPanel(string key)
        {
            lock (_panelCollection.SyncRoot)
            {
                return _panelCollection[key] as SoftPanel;
            }
        }

        /// <summary>
        /// This class takes an instance of SoftPanelContainer so that the context of the softpanelcontainer can be changed
        /// </summary>
        public SoftPanelContainer PanelContainer
        {
            get 
            {
                return _panelBase;
            }
            set
            {
                _panelBase = value;
            }
        }

        /// <summary>
        /// Method to change the context from outside the SoftPanel class.
        /// Type must be registered in the panel provider as the constructor could fail at initialization requirements cannot be met
        /// </summary>
        /// <param name="type">Panel type.</param>
        public void ActivePanel(Type type)
        {
            if (_panelBase != null)
            {
                // Goes through the indexer, so a registered type is built on demand; nothing
                // changes if creation fails.
                SoftPanel panel = this[type];
                if(panel != null)
                {
                    _panelBase.SetContext(panel);
                }
            }
        }

        /// <summary>
        /// Method to change the context from outside the SoftPanel class.
        /// </summary>
        /// <param name="key">Panel key.</param>
        /// Type must be registered in the panel provider as the constructor could fail at initialization requirements cannot be met
        public void ActivePanel(string key)
        {
            if (_panelBase != null)
            {
                // String keys are never built on demand, so only panels already added with
                // Add(string, ...) can be activated this way.
                SoftPanel panel = _panelCollection[key] as SoftPanel;
                if(panel != null)
                {
                    _panelBase.SetContext(panel);
                }
            }
        }

        /// <summary>
        /// Method to change the context from the instance of the SoftPanel that is provided, with bool as 'true' for temporary
        /// contextual changes.
        /// </summary>
        /// <param name="type"></param>
        public void TransientActivePanel(Type type)
        {
            if (_panelBase != null)
            {
                // A new instance is made on every call and not cached; a type that is not a
                // SoftPanel reaches SetContext as null.
                object obj = Activator.CreateInstance(type);
                _panelBase.SetContext(obj as SoftPanel);
            }
        }
    }
}
