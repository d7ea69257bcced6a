using System;
using Agilent.SA.Utils;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.Traces;
using Keysight.Ccl.Api.UI.Scpi;
using Keysight.Ccl.Api.UI;
using Keysight.Ccl.Api.UI.UIAdapters;
using Agilent.SA.Application.Traces.TraceControl;

namespace Agilent.SA.IACUI
{
    /// <summary>
    /// Accepts a IDrawElement object, checks if it's in PhysicalView, and attempt to send data to it's underlying SourceElement/Panel
    /// For text result types, such as marker results, delta marker results, etc., returns it as a string
    /// </summary>
    public class TextResultReader
    {
        /// <summary>
        /// We use assumption that this node will always exist, since we implemented ourselves under this framework
        /// and can garrant it will be there. As of now (08/06/2010), framework has not implemented this node in the
        /// default command tree.
        /// </summary>
        public static void CreateDiagCommand(ScpiTree theTree)
        {
            ScpiNode diagNode = theTree.FindNode("DIAGnostic");

            // The cast to object makes this a reference comparison, skipping any == overload on
            // ScpiNode.
            if ((object)diagNode == null)
            {
                // Adds DIAGnostic to the root only when the tree lacks it, so the node is never
                // duplicated.
                diagNode = theTree.AddNodeToRoot(new ScpiNode("DIAGnostic"));
            }

            ScpiNode tresNode = new ScpiNode("TRESult", (ScpiParameter)null);
            diagNode.AddChild(tresNode);

            
            StringDataElement je = new StringDataElement(string.Empty);
            StringParameter resParam = new StringParameter(je);

            // The query runs GetMarkerResultTexts, and its text becomes the reply to
            // DIAGnostic:TRESult:MARKer?.
            QueryUIAction action = new QueryUIAction(new Func<string>(GetMarkerResultTexts), je);

            ScpiQuery markerResultsQuery = new ScpiQuery(null, action, resParam);

            ScpiNode markerKeyword = new ScpiNode("MARKer", (ScpiCommand)null, markerResultsQuery);

            tresNode.AddChild(markerKeyword);
        }

        /// <summary>
        /// Function with actual logic that returns marker results. Considers active measurement.
        /// </summary>
        /// <returns>Marker results for active measurement</returns>
        private static string GetMarkerResultTexts()
        {
            // Each cast uses "as" and is followed straight away by member access; without a
            // presentation form, app view or measurement view container the query throws
            // NullReferenceException.
            IFormsPresentation presentationObj = InstrumentServiceProvider.GetService<IContainerForm>() as IFormsPresentation;
            IApplicationView appView = presentationObj.CurrentAppView as IApplicationView;

            IMeasurementViewContainer measurementView = appView.ActiveMeasurementView as IMeasurementViewContainer;
            string markerResults = measurementView.GetMarkerResultText();

            // checks for micro and delta mark symbols and converts them to something we can parse
            markerResults = CharUtil.ConvertCharToUnicodeNumber(markerResults);

            return markerResults;
        }
    }
}
