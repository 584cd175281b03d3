using System;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The typed row store of a component. Derived classes hold the column values as fields and map
	/// column names to indexes; this class keeps the null and dirty flag of each column. Every column
	/// starts null.
	/// </summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData, IOriginator<ComponentDataMemento> where T : ComponentData<T>
	{
		private bool[] _null;
		private bool[] _dirty;

		protected ComponentData(int columnCount)
		{
			_null = new bool[columnCount];
			_dirty = new bool[columnCount];
			for (int i = 0; i < columnCount; i++) _null[i] = true;
		}

		public abstract int GetColumnIndex(string name);

		protected abstract void Copy(T from, T to);

		private int Index(string column)
		{
			int i = column == null ? -1 : GetColumnIndex(column);
			return i >= 0 && i < _null.Length ? i : -1;
		}

		public void SetDirty(string column) { int i = Index(column); if (i >= 0) _dirty[i] = true; }
		public void SetNull(string column) { int i = Index(column); if (i >= 0) _null[i] = true; }
		public void SetNotNull(string column) { int i = Index(column); if (i >= 0) _null[i] = false; }
		public bool IsNull(string column) { int i = Index(column); return i < 0 || _null[i]; }
		public bool IsDirty(string column) { int i = Index(column); return i >= 0 && _dirty[i]; }
		public void ClearDirty() { Array.Clear(_dirty, 0, _dirty.Length); }

		public ComponentDataMemento CreateMemento()
		{
			T copy = (T)MemberwiseClone();
			copy._null = (bool[])_null.Clone();
			copy._dirty = (bool[])_dirty.Clone();
			Copy((T)this, copy);
			return new ComponentDataMemento { State = copy };
		}

		public void SetMemento(ComponentDataMemento memento)
		{
			T saved = (T)memento.State;
			Copy(saved, (T)this);
			_null = (bool[])saved._null.Clone();
			_dirty = (bool[])saved._dirty.Clone();
		}
	}
}
