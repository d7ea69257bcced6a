using System.ComponentModel;

namespace Agilent.SA.AppCommon
{
    public class MoreButton : ImmediateActionButton
    {
        private System.ComponentModel.Container components;

        public MoreButton()
        {
            InitializeComponent();
            // this button is specifically designed for
            // more buttons only
            ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
        }

        [Browsable(false)]
        private new ImmediateActionStyle ButtonStyle
        {
            get { return ImmediateActionStyle.OneLabelOneSupplemental; }
            set { base.ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental; }
        }

        /// <summary>
        /// Gets or sets the the context to navigate the user to when the corresponding soft key is pressed.
        /// </summary>
        /// <value>The assigned softpanel is used as the context to navigate to, if this value is null no action is taken.</value>
        [Description("The assigned softpanel is used as the context to navigate to, if this value is null no action is taken")]
        [DefaultValue(null)]
        [Browsable(false)]
        public SoftPanel MoreContext { get; set; }

        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
