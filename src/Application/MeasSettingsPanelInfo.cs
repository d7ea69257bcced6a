using System;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    /// <summary>
    /// A plain menu of a measurement's settings: one active function key a setting, labelled with
    /// the setting's name. The first key is the active function when the menu opens.
    /// </summary>
    public class MeasSettingsPanelInfo : SoftPanelInfo
    {
        private IActiveFunctionSoftKeyInfo[] m_keys;

        /// <param name="data">The measurement's data dictionary</param>
        /// <param name="title">Title of the menu</param>
        /// <param name="settings">Keys of the settings; a setting the measurement lacks gets no key</param>
        public MeasSettingsPanelInfo(IDataDictionary data, string title, string[] settings)
            : base(data, new object[] { data, title, settings })
        {
            Title = title;
            Name = "_measSettingsPanel";
            m_keys = new IActiveFunctionSoftKeyInfo[settings.Length];
            for (int i = 0; i < settings.Length; i++)
            {
                IParameter setting = data.SafeGetIfExists<IParameter>(settings[i]);
                if (setting == null)
                    continue;
                m_keys[i] = SoftKeyInfoFactory.CreateInstance(m_keys[i]);
                m_keys[i].Name = "_settingKey" + i;
                m_keys[i].ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
                m_keys[i].SetMultilineLabels(setting.DisplayName);
                m_keys[i].SelectedDataParameter = setting;
                Add(m_keys[i]);
                if (ActiveFunction == null)
                    ActiveFunction = m_keys[i];
            }
        }
    }
}
