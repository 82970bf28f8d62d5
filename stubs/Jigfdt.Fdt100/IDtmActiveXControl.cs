// Stand-in for the FDT interface of a DTM's user interface control (Jigfdt.Fdt100.IDtmActiveXControl): the two
// calls a frame makes on a control it hosts, in the form the DTM's views implement them.
namespace Jigfdt.Fdt100
{
    /// <summary>A control that shows one function of a DTM in the frame.</summary>
    public interface IDtmActiveXControl
    {
        /// <summary>Binds the control to its DTM after the frame has placed it.</summary>
        /// <param name="invokeId">The frame's id of this opening; the control names it when it asks to be closed.</param>
        /// <param name="functionCall">The function the control shows.</param>
        /// <param name="dtm">The DTM that handed out the control.</param>
        /// <returns>False when the control cannot start; the frame then drops it.</returns>
        bool Init(string invokeId, string functionCall, IDtm dtm);

        /// <summary>Tells the control that the frame is about to close it.</summary>
        /// <returns>True when the control may be closed.</returns>
        bool PrepareToRelease();
    }
}
