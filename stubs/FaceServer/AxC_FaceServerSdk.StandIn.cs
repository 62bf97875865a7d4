// Stand-in hook for the face-server ActiveX, compiled off Windows only: Mono's AxHost.CreateHandle
// throws, so instead of creating the COM control the wrapper gets FaceServerSdkStandIn as its ocx,
// and the stand-in raises the control's events through this wrapper's own multicaster.
namespace AxCFaceServerSdkLib
{
    public partial class AxC_FaceServerSdk
    {
        protected override void CreateHandle()
        {
            if (this.ocx != null) return;
            this.eventMulticaster = new AxC_FaceServerSdkEventMulticaster(this);
            this.ocx = new CFaceServerSdkLib.FaceServerSdkStandIn(this.eventMulticaster);
        }
    }
}
