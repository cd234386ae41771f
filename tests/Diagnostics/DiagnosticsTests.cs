/*
 * Checks how the diagnostics logic turns received IO events into display targets. Received builds
 * an IOEvent, EventMapper.Local finds the target for it, and UpdateTarget writes the event's value
 * into that target as text. VariableTable.Local holds the same target under "group/name".
 */
using System;
using SyteVia.SDK;
using SyteVia.SDK.Diagnostics.Logic;
using Xunit;

namespace SeldaVia.Tests.Diagnostics
{
    public class DiagnosticsTests
    {
        private static IOEvent Received(DeviceType device, Event @event, Group group, HardwareSource source, byte[] value)
        {
            return new IOEvent { Device = device, Event = @event, Group = group, Source = source, Value = value };
        }

        [Fact]
        public void AReceivedEventIsMappedToItsTarget()
        {
            var e = Received(DeviceType.Overhead, Event.IR1NAV, Group.ADIRS, HardwareSource.Switch, BitConverter.GetBytes(true));

            var target = EventMapper.Local.GetMappedTarget(e);
            target.UpdateTarget(e);

            Assert.Equal(("OVHD.ADIRS", "IR1", TargetType.Input, "IR1NAV"), (target.Group, target.Name, target.Type, target.Value));
            Assert.Same(target, VariableTable.Local["OVHD.ADIRS/IR1"]);
        }

        [Fact]
        public void ButtonsEncodersAndAxesShowTheirValues()
        {
            var button = Received(DeviceType.Mip, Event.ANTISKID, Group.MIP, HardwareSource.Switch, new byte[] { 0 });
            var encoder = Received(DeviceType.Glare, Event.HDG, Group.FCU, HardwareSource.Encoder, BitConverter.GetBytes(true));
            var axis = Received(DeviceType.ACP1, Event.VHF1VOLUME, Group.ACP1, HardwareSource.Axis, BitConverter.GetBytes(1234));

            foreach (var e in new[] { button, encoder, axis })
            {
                EventMapper.Local.GetMappedTarget(e).UpdateTarget(e);
            }

            // A button byte of 0 shows as OFF, an encoder's true as CLOCKWISE, and an axis's Int32
            // 1234 as its decimal text.
            Assert.Equal("OFF", EventMapper.Local.GetMappedTarget(button).Value);
            Assert.Equal("CLOCKWISE", EventMapper.Local.GetMappedTarget(encoder).Value);
            Assert.Equal("1234", EventMapper.Local.GetMappedTarget(axis).Value);
            // The same event, group and source coming from ACP2 instead of ACP1 has no target, so
            // the lookup depends on the device too.
            Assert.Null(EventMapper.Local.GetMappedTarget(Received(DeviceType.ACP2, Event.VHF1VOLUME, Group.ACP1, HardwareSource.Axis, null)));
        }
    }
}
