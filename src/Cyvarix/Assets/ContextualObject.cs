/*
 * Pairs a value with the context it came from. Both are fixed at construction and exposed
 * read-only through IContextual.
 */
using Beltelio.Assets;

namespace Cyvarix.Assets
{
	internal class ContextualObject<T> : IContextual<T>
		where T : class
	{
		private readonly T _value;
		private readonly IContext _context;

		public ContextualObject(IContext context, T value)
		{
			_context = context;
			_value = value;
		}

		#region IContextual implementation

		public IContext Context {
			get { return _context; }
		}

		public T Value {
			get { return _value; }
		}

		#endregion
	}
}
