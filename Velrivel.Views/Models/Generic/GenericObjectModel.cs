namespace Velrivel.Views.Models.Generic
{
    /// <summary>
    /// Generic object model
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class GenericObjectModel<T> where T : class
    {
        /// <summary>
        /// Gets the object.
        /// </summary>
        /// <value>
        /// The object.
        /// </value>
        public T Object { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericObjectModel{T}"/> class.
        /// </summary>
        /// <param name="object">The object.</param>
        public GenericObjectModel(T @object)
        {
            this.Object = @object;
        }
    }
}
