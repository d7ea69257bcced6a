/*
 * Declares the contracts an application's window is built on: the application view and the
 * measurement view containers inside it, plus front panel key handlers, help contexts for common
 * keys, view activation notification and key recording. An IApplicationView takes keys, knob
 * counts and mouse wheel input, shows one active IMeasurementViewContainer and opens save and
 * recall. Each container holds result views, lets one be made active and exposes its soft panel,
 * active function, measurement bar and menus. ParentView links a container back to its application
 * view, so the two refer to each other.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// View of an application.
    /// </summary>
    public interface IApplicationView
    {
        InstrumentStyle DisplayStyle { get; set; }
        SoftPanelContainer PanelBase { get; }
        /// <summary>
        /// Fills the Menu the caller passes in rather than returning a new one.
        /// </summary>
        void GetMenus(Menu theMenu);
        void ProcessKeys(Keys e);
        void DoRpg(int rpgCount);
        void DoMouseWheel(MouseEventArgs e);
        IApplication Application { get; }
        /// <summary>
        /// Settable, so the application view can switch which measurement container is shown.
        /// </summary>
        IMeasurementViewContainer ActiveMeasurementView { get; set; }
        string Title { get; set; }
        void ShowSave();
        void ShowRecall();
        void Background();
        void Foreground();
        bool ShowSaveScreenImageGuide();
        bool RemoveSaveScreenImageGuide();
        bool IsSaveScreenImageGuideShown();
    }

    /// <summary>
    /// Raises the activation events of an application view.
    /// </summary>
    public interface IApplicationViewEventNotifier
    {
        void RaiseViewActive();
        void RaiseViewInActive();
    }

    /// <summary>
    /// Help contexts of the common keys of an application view.
    /// </summary>
    public interface IApplicationViewHelpContext
    {
        /// <summary>
        /// Each property is an int help context for one common key: restart, quick save, mode
        /// preset, single or continuous.
        /// </summary>
        int RestartHelpContext { get; }
        int QuickSaveHelpContext { get; }
        int ModePresetHelpContext { get; }
        int SingleHelpContext { get; }
        int ContinuousHelpContext { get; }
    }

    /// <summary>
    /// Handlers for the front panel keys.
    /// </summary>
    public interface IKeyEvents
    {
        void OnFreqKeyDown();
        void OnSpanKeyDown();
        void OnAmplitudeKeyDown();
        void OnTraceDetKeyDown();
        void OnAutoCoupleKeyDown();
        void OnBWKeyDown();
        void OnMarkerKeyDown();
        void OnPeakSearchKeyDown();
        void OnMarkerToKeyDown();
        void OnMarkerFunctionKeyDown();
        void OnMeasureKeyDown();
        void OnMeasSetupKeyDown();
        void OnTriggerKeyDown();
        void OnControlSweepKeyDown();
        void OnRestartKeyDown();
        void OnSingleKeyDown();
        void OnContinuousKeyDown();
        void OnHelpKeyDown();
        void OnInputOutputKeyDown();
        /// <summary>
        /// Unlike the other handlers, this one is given a tick count.
        /// </summary>
        void OnRpgKey(int tickCount);
        void OnNextWindow();
        void OnZoomWindow();
    }

    /// <summary>
    /// Records the keys the user presses.
    /// </summary>
    public interface IKeyRecorderService
    {
        void StartRecorder();
        void StopRecorder();
        /// <summary>
        /// Hard keys and arrow keys are recorded by key value only, while RecordSoftkey also
        /// records the key's text.
        /// </summary>
        void RecordHardkey(Keys e);
        void RecordArrowKey(Keys e);
        void RecordSoftkey(Keys keyValue, string keyText);
        string KeyHistoryFile { get; }
        bool Enabled { get; }
    }

    /// <summary>
    /// Container that holds the result views of a measurement.
    /// </summary>
    public interface IMeasurementViewContainer : IContainerControl
    {
        /// <summary>
        /// The view to show can be picked by instance or by name, as the two ActiveView overloads
        /// below allow.
        /// </summary>
        void AddView(IResultsView theView);
        void RemoveView(IResultsView theView);
        void ActiveView(IResultsView theView);
        void ActiveView(string viewName);
        void ProcessKeys(Keys e);
        SoftPanelContainer PanelBase { get; }
        ActiveFunctionControl ActiveFunction { get; }
        /// <summary>
        /// Read-only here, while IApplicationView.DisplayStyle can also be set.
        /// </summary>
        InstrumentStyle DisplayStyle { get; }
        IResultsView DefaultView { get; set; }
        object DefaultPanel { get; set; }
        IApplicationView ParentView { get; set; }
        IMeasurement Measurement { get; }
        PanelProvider PanelProvider { get; }
        /// <summary>
        /// These visibility properties are set-only, so callers cannot read the current state back
        /// through this interface.
        /// </summary>
        bool MeasBarVisible { set; }
        MeasurementBar MeasurementBar { get; }
        EventConnectionManager EventConnectionManager { get; }
        bool ActiveFunctionVisible { set; }
        bool ScreenAnnotationVisible { set; }
        bool TraceAnnotationVisible { set; }
        /// <summary>
        /// The save, save as, export and import menus are each a list of IMenuEntry.
        /// </summary>
        List<IMenuEntry> SaveMenu { get; }
        List<IMenuEntry> SaveAsMenu { get; }
        List<IMenuEntry> ExportMenu { get; }
        List<IMenuEntry> ImportMenu { get; }
        IPreferencesDialog Preferences { get; }
        IResultViewsMenuEntry ResultViewsMenu { get; }
        string GetMarkerResultText();
    }
}
