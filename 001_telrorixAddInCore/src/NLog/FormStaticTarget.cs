/*
 * NLog target registered as "StaticCallback" that renders each event with its layout and passes
 * the text to one process-wide static callback; events are dropped while none is set.
 */
using NLog;
using NLog.LayoutRenderers;
using NLog.Targets;
using System;

namespace telrorix.AddIn.Core.NLog
{
    [Target("StaticCallback")]
    public sealed class FormStaticTarget : TargetWithLayout
    {
        public static Action<string> OnMsgWriteCallback = null;

        public FormStaticTarget() { }

        private void SendMessage(string msg)
        {
            OnMsgWriteCallback?.Invoke(msg);
        }

        protected override void Write(LogEventInfo logEvent)
        {
            SendMessage(this.Layout.Render(logEvent));
        }
    }
}
