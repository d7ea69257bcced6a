/*
 * Declares a read-only integer help context for auto-couple in measurement views.
 */
namespace Agilent.SA.Application.Controls {
    public interface IMeasurementViewHelpContext {
        int AutoCoupleHelpContext { get; }
    }
}
