/*
 * Builds the six soft keys of the file-open panel and adds them to the panel. Each key comes from
 * SoftKeyInfoFactory and gets a name, style, position, label and supplemental strings from this
 * class's resource manager, and a help context. Positions run 0 to 6 with 5 unused. No click
 * handlers are attached here.
 */
using System.Drawing;
using System.Resources;
using System.Text;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.MessageCatalog;

namespace Agilent.SA.Application
{
    /// <summary>
    /// This class provides panel information about FileOpen
    /// </summary>
    public class FileOpenPanelInfo : SoftPanelInfo
    {
        private IImmediateActionSoftKeyInfo _open;
        private IImmediateActionSoftKeyInfo _fileFolderList;
        private IImmediateActionSoftKeyInfo _filesOfType;
        /// <summary>
        /// The only key with an image: its Bitmap is read from the shared "common" resource
        /// manager, which is fetched through InstrumentServiceProvider.
        /// </summary>
        private IImmediateActionWithImageSoftKeyInfo _upOneLevel;
        private IImmediateActionSoftKeyInfo _cancel;
        private IBranchSoftKeyInfo _sort;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dict">Data dictionary that stores parameters including ${this:ADS} </param>
        public FileOpenPanelInfo(IDataDictionary dict) : base(dict)
        {
            InitializeComponent();
        }
        
        #region Designer managed code

        /// <summary>
        /// Initializes the softkeys and initial bindings.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager _rsrcMgr = new ResourceManager(typeof(FileOpenPanelInfo));

            this._open = SoftKeyInfoFactory.CreateInstance(this._open);
            this._fileFolderList = SoftKeyInfoFactory.CreateInstance(this._fileFolderList);
            this._filesOfType = SoftKeyInfoFactory.CreateInstance(this._filesOfType);
            this._cancel = SoftKeyInfoFactory.CreateInstance(this._cancel);
            this._sort = SoftKeyInfoFactory.CreateInstance(this._sort);
            this._upOneLevel = SoftKeyInfoFactory.CreateInstance(this._upOneLevel);

            // 
            // _open
            // 
            this._open.Name = "_open";
            this._open.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		    this._open.Position = 0;
		    this._open.LabelText1 = _rsrcMgr.GetString("m_open.LabelText1");
		    this._open.LabelText2 = _rsrcMgr.GetString("m_open.LabelText2");
            this._open.LabelText3 = _rsrcMgr.GetString("m_open.LabelText3");
            this._open.SupplementalText = _rsrcMgr.GetString("m_open.SupplementalText");
            this._open.SupplementalText2 = _rsrcMgr.GetString("m_open.SupplementalText2");
		    this._open.HelpContext = 2657;
            // 
            // _fileFolderList
            // 
            this._fileFolderList.Name = "_fileFolderList";
            this._fileFolderList.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		    this._fileFolderList.Position = 1;
		    this._fileFolderList.LabelText1 = _rsrcMgr.GetString("m_fileFolderList.LabelText1");
		    this._fileFolderList.LabelText2 = _rsrcMgr.GetString("m_fileFolderList.LabelText2");
            this._fileFolderList.LabelText3 = _rsrcMgr.GetString("m_fileFolderList.LabelText3");
            this._fileFolderList.SupplementalText = _rsrcMgr.GetString("m_fileFolderList.SupplementalText");
            this._fileFolderList.SupplementalText2 = _rsrcMgr.GetString("m_fileFolderList.SupplementalText2");
		    this._fileFolderList.HelpContext = 2658;
            // 
            // _filesOfType
            // 
            this._filesOfType.Name = "_filesOfType";
            this._filesOfType.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		    this._filesOfType.Position = 3;
		    this._filesOfType.LabelText1 = _rsrcMgr.GetString("m_filesOfType.LabelText1");
		    this._filesOfType.LabelText2 = _rsrcMgr.GetString("m_filesOfType.LabelText2");
            this._filesOfType.LabelText3 = _rsrcMgr.GetString("m_filesOfType.LabelText3");
            this._filesOfType.SupplementalText = _rsrcMgr.GetString("m_filesOfType.SupplementalText");
            this._filesOfType.SupplementalText2 = _rsrcMgr.GetString("m_filesOfType.SupplementalText2");
		    this._filesOfType.HelpContext = 2666;
            // 
            // _cancel
            // 
            this._cancel.Name = "_cancel";
            this._cancel.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		    this._cancel.Position = 6;
		    this._cancel.LabelText1 = _rsrcMgr.GetString("m_cancel.LabelText1");
		    this._cancel.LabelText2 = _rsrcMgr.GetString("m_cancel.LabelText2");
            this._cancel.LabelText3 = _rsrcMgr.GetString("m_cancel.LabelText3");
            this._cancel.SupplementalText = _rsrcMgr.GetString("m_cancel.SupplementalText");
            this._cancel.SupplementalText2 = _rsrcMgr.GetString("m_cancel.SupplementalText2");
            this._cancel.HelpContext = 2669;
            // 
            // _upOneLevel
            // 
            this._upOneLevel.Name = "_upOneLevel";
            this._upOneLevel.ButtonStyle = ImmediateActionStyle.OneLabel;
		    this._upOneLevel.Position = 4;
		    this._upOneLevel.LabelText1 = _rsrcMgr.GetString("m_upOneLevel.LabelText1");
		    this._upOneLevel.LabelText2 = _rsrcMgr.GetString("m_upOneLevel.LabelText2");
		    this._upOneLevel.LabelText3 = _rsrcMgr.GetString("m_upOneLevel.LabelText3");
		    this._upOneLevel.SupplementalText = _rsrcMgr.GetString("m_upOneLevel.SupplementalText");
		    this._upOneLevel.SupplementalText2 = _rsrcMgr.GetString("m_upOneLevel.SupplementalText2");

            ISAResourceManagerFactory factory = InstrumentServiceProvider.GetService<ISAResourceManagerFactory>();
            ISAResourceManager resMag = factory.GetResourceManager("common");
            this._upOneLevel.IconImage = (Bitmap) resMag.GetObject(FileDialogIconImageKeys.UpOneLevel);

		    this._upOneLevel.HelpContext = 2667;
            // 
            // _sort
            // 
            this._sort.Name = "_sort";
            this._sort.ButtonStyle = Agilent.SA.AppCommon.BranchStyle.OneLabel;
		    this._sort.Position = 2;
		    this._sort.LabelText1 = _rsrcMgr.GetString("m_sort.LabelText1");
		    this._sort.LabelText2 = _rsrcMgr.GetString("m_sort.LabelText2");
		    this._sort.LabelText3 = _rsrcMgr.GetString("m_sort.LabelText3");
		    this._sort.HelpContext = 2659;
            //
            // panel itself
            this.Title = "File Open";

            this.Add(this._open);
            this.Add(this._fileFolderList);
            this.Add(this._filesOfType);
            this.Add(this._cancel);
            this.Add(_upOneLevel);
            this.Add(this._sort);
        }

        #endregion
    }
}
