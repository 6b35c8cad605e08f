namespace Microsoft.Vbe.Interop.Forms
{
    /// <summary>A control on the frame, handed in by the control.</summary>
    public interface Control
    {
    }

    /// <summary>The data being dragged or pasted, handed in by the control.</summary>
    public interface DataObject
    {
    }

    /// <summary>A handler answers the control through Value.</summary>
    public interface ReturnBoolean
    {
        bool Value { get; set; }
    }

    /// <summary>A handler answers the control's drop effect through Value.</summary>
    public interface ReturnEffect
    {
        int Value { get; set; }
    }

    /// <summary>A handler answers the control through Value.</summary>
    public interface ReturnInteger
    {
        int Value { get; set; }
    }

    /// <summary>A handler answers the control through Value.</summary>
    public interface ReturnSingle
    {
        float Value { get; set; }
    }

    /// <summary>A handler answers the control through Value.</summary>
    public interface ReturnString
    {
        string Value { get; set; }
    }

    /// <summary>What a drop or paste does.</summary>
    public enum fmAction
    {
    }

    /// <summary>Where a drag stands over the frame.</summary>
    public enum fmDragState
    {
    }

    /// <summary>How the frame scrolls.</summary>
    public enum fmScrollAction
    {
    }
}
