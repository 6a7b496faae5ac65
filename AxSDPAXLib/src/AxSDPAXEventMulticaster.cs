/*
 * Receives the control's three COM events through its connection point and forwards each one to
 * the owning AxSDPAX's matching Raise method, passing that control as sender with a new empty
 * EventArgs.
 */
namespace AxSDPAXLib
{

using System.Runtime.InteropServices;

[ ClassInterfaceAttribute(ClassInterfaceType.None) ]
public class AxSDPAXEventMulticaster : SDPAXLib._DSDPAXEvents
{
    private AxSDPAX parent;

    public AxSDPAXEventMulticaster(AxSDPAX parent)
    {
        this.parent = parent;
    }

    public virtual void StampComplete()
    {
        parent.RaiseOnStampComplete(parent, new System.EventArgs());
    }
    public virtual void StampCancel()
    {
        parent.RaiseOnStampCancel(parent, new System.EventArgs());
    }
    public virtual void StampDelete()
    {
        parent.RaiseOnStampDelete(parent, new System.EventArgs());
    }
}

}
