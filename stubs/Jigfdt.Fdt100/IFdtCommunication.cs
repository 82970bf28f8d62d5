// Stand-in for the FDT communication channel (Jigfdt.Fdt100) that a frame hands a DTM: only the calls the
// DTM's item manager makes to reach the device.
namespace Jigfdt.Fdt100
{
    /// <summary>
    /// The frame's channel to the device. Items are addressed by their data dictionary name and values travel as
    /// invariant-culture text.
    /// </summary>
    public interface IFdtCommunication
    {
        /// <summary>Reads an item from the device.</summary>
        /// <param name="itemName">Name of the item in the data dictionary.</param>
        /// <returns>The device's value as invariant-culture text; null when the device has no such item.</returns>
        string Read(string itemName);

        /// <summary>Writes an item to the device.</summary>
        /// <param name="itemName">Name of the item in the data dictionary.</param>
        /// <param name="value">The value as invariant-culture text.</param>
        /// <returns>False when the device has no such item.</returns>
        bool Write(string itemName, string value);
    }
}
