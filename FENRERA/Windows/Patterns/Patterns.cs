namespace FENRERA.Windows.Patterns
{
    /// <summary>
    /// Something that holds the current object and tells its observers when it changes.
    /// </summary>
    public interface ISubject
    {
    }

    /// <summary>
    /// A view that follows a subject.
    /// </summary>
    public interface IObserver
    {
        ISubject Subject { get; set; }
    }
}
