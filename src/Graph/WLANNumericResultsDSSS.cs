/*
 * Code-behind for a user control derived from MetricsDisplayBase that shows DSSS WLAN modulation
 * results as a grid of labels. InitializeComponent in the designer part lays out the Max, Avg and
 * Limit columns and their unit and fail labels. The value labels are public so other classes can
 * set their text.
 */
namespace Agilent.SA.Graph
{
public partial class WLANNumericResultsDSSS : MetricsDisplayBase
{
   /// <summary>
   /// InitializeComponent must run first, because every label field stays null until it does.
   /// </summary>
   public WLANNumericResultsDSSS()
   {
      InitializeComponent();
   }

 

   /// <summary>
   /// The designer part subscribes this handler and the other click handlers below, so deleting one
   /// also means deleting its subscription, or the build fails.
   /// </summary>
   private void Avg_Power_label_Click( object sender, System.EventArgs e )
   {

   }

   private void Peak_Power_label_Click( object sender, System.EventArgs e )
   {

   }

   private void Max_Peak_Burst_Pwr_Click( object sender, System.EventArgs e )
   {

   }

   private void label_Peak_Pwr_dBm_Click( object sender, System.EventArgs e )
   {

   }

   private void Avg_Peak_Burst_Pwr_Click( object sender, System.EventArgs e )
   {

   }

   private void label_Avg_Peak_Pwr_dBm_Click( object sender, System.EventArgs e )
   {

   }

   private void PAR_label_Click( object sender, System.EventArgs e )
   {

   }

   private void Max_PAR_Click( object sender, System.EventArgs e )
   {

   }

   private void PAR_dB_Click( object sender, System.EventArgs e )
   {

   }

   private void Avg_PAR_Click( object sender, System.EventArgs e )
   {

   }

   private void Avg_PAR_dB_Click( object sender, System.EventArgs e )
   {

   }

   private void Mordalation_Format_label_Click( object sender, System.EventArgs e )
   {

   }

   private void Modulation_Format_Click( object sender, System.EventArgs e )
   {

   }

   private void Bit_Rate_Label_Click( object sender, System.EventArgs e )
   {

   }

   private void Bit_Rate_Click( object sender, System.EventArgs e )
   {

   }

   private void Bit_Rate_Unit_Click( object sender, System.EventArgs e )
   {

   }
    /// <summary>
    /// Nothing is set up on Load, so labels keep their designer defaults, such as "---", until
    /// their text is set.
    /// </summary>
    private void WLANNumericResultsDSSS_Load(object sender, System.EventArgs e)
    {

    }
}
}
