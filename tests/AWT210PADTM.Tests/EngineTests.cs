/*
 * Tests the AppletItemManager built from the dictionary file, with a DeviceStandIn as its
 * Communication, through views registered with fncRegisterView. Each View stores the item handle
 * and state word of every NotifyChanged in a BlockingCollection. Next takes the oldest of them
 * within Wait, so notifications sent from the engine's thread are consumed in order, and the test
 * fails if none comes. The tests check which state bits each view receives on registration, on a
 * put, on a shadow edit and on a cyclic device change, and that unknown names or a missing
 * communication return a failure code or null.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Device;
using DRAVEVIO.DTM500.Library;
using Xunit;
using static AWT210PADTM.Tests.TestHelp;

namespace AWT210PADTM.Tests
{
    /// <summary>The engine (item manager, per-view items, sequences) over the shipped dictionary, with the device stand-in.</summary>
    public class EngineTests
    {

        private readonly DeviceStandIn device = new DeviceStandIn(Dictionary);
        private readonly AppletItemManager manager;

        public EngineTests()
        {
            // The manager reads the same dictionary as the device, and every device access goes
            // through Communication, which the last test clears.
            manager = new AppletItemManager(Dictionary) { Communication = device };
        }

        /// <summary>A view that records its notifications.</summary>
        private sealed class View : IView
        {
            /// <summary>
            /// Filled on the engine's notifying thread and emptied by the test thread, which is why
            /// a thread-safe collection is used.
            /// </summary>
            internal readonly BlockingCollection<int[]> Notes = new BlockingCollection<int[]>();
            internal DTGSVItems Items;

            public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
            {
                Items = new DTGSVItems(clsAppletItemManager, lViewHandle);
                return ViewResult.OK;
            }

            public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
            {
                Notes.Add(new[] { lAppletItemHandle, lStateInfo });
                return ViewResult.OK;
            }

            public ViewResult Show() { return ViewResult.OK; }

            public ViewResult Hide() { return ViewResult.OK; }

            public ViewResult Destroy() { return ViewResult.OK; }

            /// <summary>The state word of the next notification.</summary>
            internal int Next()
            {
                int[] note;
                // TryTake blocks for up to Wait, and the assert fails the test if no notification
                // arrives.
                Assert.True(Notes.TryTake(out note, Wait), "no notification");
                return note[1];
            }
        }

        private View Open()
        {
            View view = new View();
            // Registering calls SetAppletItemManagRef, which gives the view its Items.
            Assert.Equal(GeneralCodes.OK, manager.fncRegisterView(view));
            return view;
        }

        [Fact]
        public void PutNotifiesOtherViewsAndEchoesTheWriteOnlyToTheWriter()
        {
            View writer = Open(), other = Open();
            // Both views register the same item under different data types (bool and String), and
            // each gets one 0x04 on registration.
            writer.Items.Register(DataTypeId.DataTypeBool, "PH_CAL_STATUS", false, DTGSVItemType.SVItem);
            other.Items.Register(DataTypeId.String, "PH_CAL_STATUS", false, DTGSVItemType.SVItem);
            Assert.Equal(0x04, writer.Next());
            Assert.Equal(0x04, other.Next());

            Assert.Equal(GeneralCodes.OK, writer.Items.PutItemValue("PH_CAL_STATUS", "5"));

            // Only the writer gets the extra 0x08 on top of 0x02; the other view gets 0x02 alone.
            Assert.Equal(0x02 | 0x08, writer.Next());
            Assert.Equal(0x02, other.Next());
            // The other view reads a byte, 5, even though it registered as String, and the old
            // value is still the 0 from before the put.
            Assert.Equal((byte)5, other.Items.GetItemCurrentValue("PH_CAL_STATUS"));
            Assert.Equal((byte)0, other.Items.GetItemOldValue("PH_CAL_STATUS"));
        }

        [Fact]
        public void AnEditReachesTheViewsAsShadowValueOnlyPlainReadsMissItAndAPutOfTheValueDropsIt()
        {
            View view = Open();
            int handle = view.Items.Register(DataTypeId.eEnum, "PH_SENSOR_TYPE", false, DTGSVItemType.SVItem).ItemHandle;
            Assert.Equal(0x04, view.Next());

            // The true argument makes this an edit, so it reaches the view with 0x02 but leaves
            // the plain value alone.
            Assert.Equal(GeneralCodes.OK, manager.PutUIntValue(handle, 2, true));

            Assert.Equal(0x02, view.Next());
            // The default read returns the edited 2, while a read with false still returns the
            // plain 0.
            Assert.Equal((byte)2, view.Items.GetItemCurrentValue("PH_SENSOR_TYPE"));
            Assert.Equal((byte)0, view.Items.GetItemCurrentValue("PH_SENSOR_TYPE", false));
            // A plain put of 1 afterwards is what the default read now returns.
            manager.fncPutUIntValue(handle, 1);
            Assert.Equal((byte)1, view.Items.GetItemCurrentValue("PH_SENSOR_TYPE"));
        }

        [Fact]
        public void CyclicItemFollowsTheDevice()
        {
            View view = Open(), other = Open();
            other.Items.Register(DataTypeId.eEnum, "PH_CAL_STATUS", false, DTGSVItemType.SVItem);
            // The second view registers the same item as a cyclic eDescriptor, which the first
            // view does not.
            view.Items.Register(DataTypeId.eEnum, "PH_CAL_STATUS", true, 4000, 1, DTGSVItemType.eDescriptor);
            // The second view gets two 0x04 notes after its cyclic registration, and the first
            // view gets one.
            Assert.Equal(new[] { 0x04, 0x04, 0x04 }, new[] { other.Next(), view.Next(), view.Next() });
            // No further note reaches the first view, so the cyclic registration alone does not
            // disturb the plain view.
            Assert.Empty(other.Notes);

            // Only the device changes, and the cyclic read brings the change to both views without
            // any put.
            device["PH_CAL_STATUS"] = "8";

            Assert.Equal(0x04, other.Next());
            Assert.Equal(8, Convert.ToInt32(view.Items.GetItemCurrentValue("PH_CAL_STATUS", true)));
        }

        [Fact]
        public void UnknownNamesFailAsTheirCallersExpect()
        {
            DTGSVItems items = Open().Items;
            DTGSequenceManager sequences = new DTGSequenceManager(items);

            // An unknown name returns null instead of throwing, and puts to it or of an unparsable
            // value return a failure code.
            Assert.Null(items.Register(DataTypeId.Int, "NO_SUCH_ITEM", false, DTGSVItemType.SVItem));
            Assert.NotEqual(GeneralCodes.OK, items.PutItemValue("NO_SUCH_ITEM", 1));
            Assert.NotEqual(GeneralCodes.OK, items.PutItemValue("PH_CAL_STATUS", "x"));
            Assert.NotEqual(GeneralCodes.OK, sequences.RegisterSequence("NoSuchSequence", 0).Force());
            Assert.Null(sequences.GetSequenceByIdentifier(null));
            // With no communication set, a sequence that is known by name fails as well.
            manager.Communication = null;
            Assert.NotEqual(GeneralCodes.OK, sequences.RegisterSequence("ReadCalModeStatus_Ph", 0).Force());
        }
    }
}
