/*
 * Builds a fixed set of event addresses to ignore, chosen from boolean switches on a settings
 * object, and answers membership queries against it. The constructor stores the settings and fills
 * the set at once, so construction is the only point where settings are read; ShouldSuppress
 * afterwards only looks the address up. Most switches add their addresses when they are false,
 * while the two FCU pairs add theirs when either member of the pair is true. With no settings
 * object the set stays empty and nothing is suppressed.
 */
using System.Collections.Generic;
using SyteVia.Common;
using SyteVia.SDK;

namespace SyteVia.HardwareManager
{
    /// <summary>
    /// Holds no state but the settings reference and the suppression set, and the set is only
    /// written during construction. Queries therefore always reflect the settings as they stood
    /// when the instance was created, so a settings change needs a new instance.
    /// </summary>
    internal class EventSuppression
    {
        /// <summary>
        /// Read only by InternalSetupSuppressions during construction; ShouldSuppress never
        /// consults it. Changing properties on this object later has no effect on an existing
        /// instance.
        /// </summary>
        private readonly SyteVia.Common.SettingsObject settingsObject;
        /// <summary>
        /// Union of every address group whose switch selected it. Both adding and lookup rely on
        /// how EventAddress defines equality and hashing: a freshly built address matches a stored
        /// one only if EventAddress compares by value.
        /// </summary>
        private readonly HashSet<SyteVia.SDK.EventAddress> suppressions = new HashSet<SyteVia.SDK.EventAddress>();
        /// <summary>
        /// Accepts a null settings object without throwing; in that case the instance suppresses
        /// nothing.
        /// </summary>
        public EventSuppression(SettingsObject settingsObject)
        {
            // Must run before the setup call below, which reads this field. In the reverse order
            // the field would still be null, setup would return at its null check, and the set
            // would stay permanently empty.
            this.settingsObject = settingsObject;
            this.InternalSetupSuppressions();
        }

        /// <summary>
        /// Answers whether an incoming event should be dropped. It returns true only for an address
        /// added during construction. For example, with GlareWings false, the address (Glare, 0,
        /// 25) yields true, while (Glare, 0, 76) yields false unless one of the CS FCU flags is
        /// also true.
        /// </summary>
        public bool ShouldSuppress(EventAddress eventAddress)
        {
            // A hash lookup, so the cost stays flat as groups are added. An address with a device
            // type or middle value never used below always returns false.
            return this.suppressions.Contains(eventAddress);
        }

        /// <summary>
        /// Each if block below is independent, and the set only grows, so the blocks could run in
        /// any order with the same result. The set is the union of the selected groups. If every
        /// Overhead and Glare switch selects its group and EventAddress compares by value, the set
        /// ends with 62 Glare and 184 Overhead entries, because one Overhead address appears in two
        /// groups. Every address added here uses 0 as its middle argument.
        /// </summary>
        private void InternalSetupSuppressions()
        {
            // A missing settings object leaves the set empty rather than throwing. ShouldSuppress
            // then returns false for every address.
            if (this.settingsObject == null)
            {
                // Early exit; none of the property reads below are reached.
                return;
            }

            // Unlike the FCU checks below, this switch suppresses its group when it is false.
            // Turning GlareWings on removes these ten Glare addresses from suppression.
            if (this.settingsObject.GlareWings == false)
            {
                // Insertion order within a group carries no meaning; HashSet keeps no order, so
                // these values need not be sorted or contiguous.
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 25));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 24));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 30));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 27));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 26));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 87));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 94));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 80));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 86));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 91));
            }

            // Either member of the pair is enough. For example, HOMELineFCUefisCS false with
            // DESKTOPLineFCUefisCS true still adds all 26 addresses below. The group is skipped
            // only when both are false.
            if (this.settingsObject.HOMELineFCUefisCS == true || this.settingsObject.DESKTOPLineFCUefisCS == true)
            {
                // None of these 26 Glare values appear in the GlareWings group or the FO group, so
                // each group's effect can be reasoned about on its own.
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 76));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 75));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 74));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 73));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 72));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 84));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 85));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 93));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 92));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 58));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 89));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 59));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 90));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 65));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 79));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 78));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 77));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 64));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 66));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 69));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 71));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 70));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 68));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 67));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 95));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 81));
            }

            // Same either-of-two rule as the CS pair, with its own HOME and DESKTOP flags. The two
            // pairs are checked separately, so one pair can add its group while the other does
            // not.
            if (this.settingsObject.HOMELineFCUefisFO == true || this.settingsObject.DESKTOPLineFCUefisFO == true)
            {
                // This group's 26 Glare values are disjoint from both the CS group and the
                // GlareWings group.
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 8));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 9));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 10));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 11));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 12));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 20));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 19));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 29));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 28));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 18));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 47));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 17));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 46));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 16));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 5));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 7));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 6));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 4));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 2));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 15));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 14));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 13));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 1));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 0));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 31));
                this.suppressions.Add(new EventAddress(DeviceType.Glare, 0, 23));
            }

            // From here on, each group is added when its switch is false and covers Overhead
            // addresses. Apart from the one value shared with the next group, each Overhead value
            // appears in only one group.
            if (this.settingsObject.OverheadFIRE == false)
            {
                // Fourteen addresses; the same device type and middle value as every other
                // Overhead group, so only the last argument tells the groups apart.
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 0));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 5));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 4));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 3));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 8));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 9));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 13));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 14));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 7));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 6));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 10));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 1));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 2));
                // This address is added again by the OverheadHYD group. It stays suppressed while
                // either OverheadFIRE or OverheadHYD is false, and only both switches being true
                // releases it. With value equality, the second Add simply returns false and leaves
                // the set unchanged.
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 17));
            }

            // Fourteen addresses, including the one shared with the OverheadFIRE group.
            if (this.settingsObject.OverheadHYD == false)
            {
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 29));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 16));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 24));
                // The address shared with the OverheadFIRE group. If it were removed from only one
                // of the two groups, it would still be suppressed whenever the other switch is
                // false.
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 17));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 20));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 27));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 25));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 26));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 22));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 28));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 21));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 19));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 18));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 23));
            }

            // Eleven addresses, all within one narrow range that no other group uses.
            if (this.settingsObject.OverheadELEC == false)
            {
                // Values here run from 32 to 42 with no gaps. A value added in this range later
                // would fall under the OverheadELEC switch alone.
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 34));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 39));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 32));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 33));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 38));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 37));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 42));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 40));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 35));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 41));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 36));
            }

            // Thirteen addresses, covering a block of values from 48 to 63 that no other group
            // repeats.
            if (this.settingsObject.OverheadAIRCOND == false)
            {
                // Value 64, the next one above this block, belongs to the OverheadLIGHTS group. An
                // entry moved across that boundary would change which switch controls it.
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 52));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 50));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 51));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 60));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 59));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 61));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 62));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 48));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 55));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 53));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 49));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 54));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 63));
            }

            // The largest Overhead group, with thirty-nine addresses. Its values lie between 64
            // and 111 and are listed out of order.
            if (this.settingsObject.OverheadLIGHTS == false)
            {
                // Values 65 to 70 and 77 and 79 are absent from this group and from every other
                // Overhead group. Events at those Overhead addresses are never suppressed by any
                // switch.
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 78));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 74));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 72));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 71));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 73));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 64));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 76));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 98));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 99));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 75));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 109));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 97));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 96));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 100));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 101));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 102));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 103));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 107));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 110));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 111));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 104));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 105));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 106));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 91));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 90));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 92));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 93));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 84));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 85));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 81));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 80));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 87));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 86));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 95));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 94));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 89));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 88));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 83));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 82));
            }

            // Thirty-seven addresses; its values run from 144 to 183, starting right after the
            // highest OverheadLEFT value.
            if (this.settingsObject.OverheadADIRS == false)
            {
                // Because ShouldSuppress compares whole addresses, these values only match events
                // whose device type is Overhead. A Glare event with the same last value is
                // unaffected.
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 178));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 182));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 183));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 149));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 150));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 148));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 152));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 144));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 153));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 146));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 147));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 145));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 156));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 155));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 157));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 154));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 159));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 158));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 166));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 164));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 165));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 167));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 171));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 163));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 168));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 175));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 162));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 169));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 174));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 161));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 170));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 173));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 172));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 160));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 179));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 180));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 181));
            }

            // Twenty-four addresses, with values between 112 and 143 that sit between the
            // OverheadLIGHTS and OverheadADIRS blocks.
            if (this.settingsObject.OverheadLEFT == false)
            {
                // Values 116, 117, 130, 135 to 138 and 141 are not listed here, so those Overhead
                // addresses remain unsuppressed even when OverheadLEFT is false.
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 112));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 113));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 115));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 114));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 121));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 120));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 119));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 118));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 123));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 124));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 122));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 127));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 128));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 126));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 125));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 129));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 134));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 143));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 131));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 132));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 140));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 133));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 139));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 142));
            }

            // Nineteen addresses, with values between 192 and 223. The last value, 223, is
            // immediately followed by the first value of the OverheadMAINT block.
            if (this.settingsObject.OverheadRIGHT == false)
            {
                // Values 184 to 191 lie between the OverheadADIRS and OverheadRIGHT blocks and are
                // added by no group.
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 207));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 193));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 194));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 195));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 196));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 206));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 192));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 209));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 210));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 205));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 204));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 200));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 222));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 211));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 223));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 221));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 220));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 219));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 212));
            }

            // Fourteen addresses. This is the last group, but since the set is a union its
            // position has no effect on the outcome.
            if (this.settingsObject.OverheadMAINT == false)
            {
                // This block holds the highest Overhead values added here, from 224 to 238; no
                // switch covers any address above 238.
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 236));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 233));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 234));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 227));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 231));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 230));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 229));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 228));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 225));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 224));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 232));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 237));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 235));
                this.suppressions.Add(new EventAddress(DeviceType.Overhead, 0, 238));
            }
        }
    }
}
