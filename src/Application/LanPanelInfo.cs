/*
 * Builds an "LXI LAN" soft-key panel with a Disable All key and one branch key per name in an
 * event list parameter from the data dictionary. The constructor reads the list and builds the
 * keys. ConnectEvents links each key to the boolean kept for its name inside a keyed boolean
 * parameter, through a StringUpdater, so the key's supplemental text reads "[Enabled]" or
 * "[Disabled]". DisconnectEvents releases those updaters. Event key clicks go to the virtual
 * InitSetupKey.
 */
using System;
using System.Collections.Generic;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    public class LanPanelInfo : SoftPanelInfo
    {
        // Key for Ccl.UI list of LXI events
        protected string _eventListKey;

        // Key for Ccl.UI keyedBoolean events 
        // reports whether a user enabled  an event type for generating a message
        protected string _keyenabledKey;

        // Ccl.UI list of LXI events
        protected IListParameter _lanEvents;

        // List of keys for each LXI event
        protected Dictionary<string, IBranchSoftKeyInfo> _keys;

        // List that connects lans Ccl.UI events to string updaters
        protected List<StringUpdater> _updaterList;

        // Disable All key
        protected IImmediateActionSoftKeyInfo _disableAll;

        public LanPanelInfo(IDataDictionary data, string eventListKey, string keyenabledKey)
            : base(data, data, eventListKey, keyenabledKey)
        {
            _eventListKey = eventListKey;
            _keyenabledKey = keyenabledKey;

            _keys = new Dictionary<string, IBranchSoftKeyInfo>();
            _updaterList = new List<StringUpdater>();

            // If this is null, AddKeys only sets the title and ConnectEvents adds no updaters.
            _lanEvents = _dataDictionary.SafeGet<IListParameter>(_eventListKey);

            // AddKeys is virtual, so an override runs here before any derived constructor body has
            // run; _keys must already exist because AddKeys fills it.
            AddKeys();
        }

        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            if (_lanEvents != null)
            {
                foreach (KeyValuePair<string, IBranchSoftKeyInfo> p in _keys)
                {
                    // If the keyed parameter is missing, this key gets no updater and its
                    // supplemental text is left unchanged.
                    KeyedBooleanParameter kbp = _dataDictionary.SafeGet<KeyedBooleanParameter>(_keyenabledKey);
                    if (kbp != null)
                    {
                        IBooleanParameter bp = kbp.GetKeyedParameter(p.Key) as IBooleanParameter;
                        StringUpdater updater = new StringUpdater(p.Value, bp, UpdateSupplemental);
                        _updaterList.Add(updater);
                        // Writes the current state at once; a true parameter gives "[Enabled]",
                        // and a missing or non-boolean one gives "ERROR".
                        p.Value.SupplementalText = UpdateSupplemental(bp);
                    }
                }
            }
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            foreach (StringUpdater updater in _updaterList)
            {
                updater.Release();
            }
            // Emptying the list after release lets a later ConnectEvents start fresh instead of
            // appending to released updaters.
            _updaterList.Clear();
        }

        protected virtual string UpdateSupplemental(IParameter p)
        {
            IBooleanParameter bp = p as IBooleanParameter;
            if (bp != null)
            {
                return bp.Value ? ("[Enabled]") : ("[Disabled]");
            }
            else
            {
                return "ERROR";
            }
        }

        // Adds a key for each lan message type
        protected virtual void AddKeys()
        {
            Title = "LXI LAN";
            if (_lanEvents == null)
                return;

            string[] stringArray = _lanEvents.Value.ToArray() as string[];

            // Disable All
            _disableAll = SoftKeyInfoFactory.CreateInstance(_disableAll);
            _disableAll.ButtonStyle = ImmediateActionStyle.OneLabel;
            _disableAll.LabelText1 = "Disable All";
            _disableAll.Click = delegate
            {
                // The keyed parameter is looked up at click time, and every boolean in it is
                // cleared, not only those with a key on this panel.
                KeyedBooleanParameter kbp = _dataDictionary[_keyenabledKey] as KeyedBooleanParameter;
                if (kbp != null)
                {
                    foreach (IBooleanParameter bp in kbp)
                    {
                        bp.Value = false;
                    }
                }
            };
            Add(_disableAll);

            // Make a key for each message type
            for (int i = 0; i < stringArray.Length; i++)
            {
                IBranchSoftKeyInfo key = null;
                key = SoftKeyInfoFactory.CreateInstance(key);
                string showString = stringArray[i];
                // Only the label is cut to 14 characters; a 20-character name shows its first 14.
                if (showString.Length > 14)
                    showString = showString.Remove(14);
                key.ButtonStyle = BranchStyle.OneLabel;
                key.LabelText1 = showString;

                key.Click = delegate(object sender, EventArgs e)
                {
                    InitSetupKey(sender, e);
                };

                Add(key);
                // The full, untruncated name is the dictionary key, so ConnectEvents looks up the
                // right boolean; a repeated name in the list makes Dictionary.Add throw.
                _keys.Add(stringArray[i], key);
            }
        }

        protected virtual void InitSetupKey(object sender, EventArgs e)
        {
        }
    }
}
