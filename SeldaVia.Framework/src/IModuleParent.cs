/*
 * Callbacks a module uses toward its host: reporting errors and firing named events of an
 * EventType with an optional result. It also drives hardware chosen by DeviceType: brightness,
 * clearing outputs, reset, clock, servo position and LCD backlight. SetServo alone takes no module
 * argument.
 */
using SeldaVia.IO;
using System;

namespace SeldaVia.Framework
{
    public interface IModuleParent
    {
        void ReportError(IModule module, Exception exception);

        void FireEvent(IModule module, EventType type, string eventName, object result = null);

        void SetDisplaysBrightness(IModule module, DeviceType device, byte level);

        void ClearAllOutputs(IModule module, DeviceType device);

        void ResetDevice(IModule module, DeviceType device);

        void SetClock(IModule module, DeviceType device, byte time, byte sec, byte min, byte hour, byte day,
                      byte month, byte year);

        void SetServo(DeviceType device, int position);
        void LCDSetBacklight(IModule module, DeviceType device, bool bklt);
    }
}
