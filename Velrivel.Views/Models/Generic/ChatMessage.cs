/*
 * Abstract base for a displayed chat message, holding its fields, attachments and press state with
 * change notification through a shared Set helper. Attachment is a named file whose open command
 * calls an overridable no-op.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Velrivel.AppLogic.Base;
using Velrivel.Models;

using AppSettings = Velrivel.AppLogic.Base.Settings;

namespace Velrivel.Views.Models.Generic;

public abstract class ChatMessage : INotifyPropertyChanged
{
    public virtual int Id { get; set; }

    public virtual string Message
    {
        get { return _message; }
        set => Set(ref _message, value);
    }

    public virtual string Sender { get; set; }
    public virtual DateTimeOffset Time { get; set; }
    public virtual bool IsSender { get; set; }
    public virtual bool IsSystemMessage { get; set; }

    public virtual IEnumerable<Attachment> Attachments
    {
        get { return _attachments; }
        set => Set(ref _attachments, value);
    }

    public virtual bool LinkPresent { get; set; }
    public virtual List<string> LinkList { get; set; }

    public bool PressActive
    {
        get { return _pressActive; }
        set => Set(ref _pressActive, value);
    }


    public virtual bool IsDeleted { get; set; }

    #region Property Helpers

    public event PropertyChangedEventHandler PropertyChanged;

    private string _message;
    protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    private IEnumerable<Attachment> _attachments;
    private bool _pressActive;

    /// <summary>
    /// Stores the value and raises PropertyChanged for the calling member, which CallerMemberName
    /// fills in, then for each extra name passed. It returns early only when both values are
    /// IComparable and the two values are equal.
    /// </summary>
    protected void Set<T>(ref T field, T value,
        [CallerMemberName]string property = null, params string[] aditionalPropertyChanges)
    {
        if (field is IComparable
            && value is IComparable
            && Equals(field, value))
            return;
        field = value;
        OnPropertyChanged(property);
        foreach (var p in aditionalPropertyChanges)
            OnPropertyChanged(p);
    }
    #endregion
}

public class Attachment
{
    public string Name { get; set; }

    /// <summary>
    /// A new Command is built on each read. It runs OpenFile, which does nothing unless a subclass
    /// overrides it.
    /// </summary>
    public Command OpenFileCommand => new Command(OpenFile);

    public virtual void OpenFile()
    {

    }
}
