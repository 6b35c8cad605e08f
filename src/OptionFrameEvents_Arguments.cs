namespace Microsoft.Vbe.Interop.Forms
{
    // The objects the control hands in with its events.
    public interface Control
    {
    }

    public interface DataObject
    {
    }

    // A handler answers the control by setting Value.
    public interface ReturnBoolean
    {
        bool Value { get; set; }
    }

    public interface ReturnEffect
    {
        int Value { get; set; }
    }

    public interface ReturnInteger
    {
        int Value { get; set; }
    }

    public interface ReturnSingle
    {
        float Value { get; set; }
    }

    public interface ReturnString
    {
        string Value { get; set; }
    }

    // The control's values for a drop or paste, a drag and a scroll.
    public enum fmAction
    {
    }

    public enum fmDragState
    {
    }

    public enum fmScrollAction
    {
    }
}
