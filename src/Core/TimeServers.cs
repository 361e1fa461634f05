using System;

namespace GTimeSync.Core
{
	/// <summary>
	/// TimeServersCollection
	/// </summary>
	public class TimeServers : System.Collections.Generic.List<TimeServerDescriptor>
	{
	   /// <summary>
        /// Register alias
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="hostName"></param>
        /// <param name="port"></param>
        /// <param name="mask"></param>
        public void Register(ProtocolEnum protocol, string hostName, int port, string mask)
        {	
	        TimeServerDescriptor d = new TimeServerDescriptor(protocol, hostName, port, mask);
	        this.Register(d);
        }


        /// <summary>
        /// Register
        /// </summary>
        /// <param name="descriptor"></param>
        public void Register(TimeServerDescriptor descriptor)
        {
	        // Duplicates are not checked; the same descriptor can be added twice.
	        this.Add(descriptor);
        }


		/// <summary>
		/// Swap items
		/// </summary>
		/// <param name="idx1"></param>
		/// <param name="idx2"></param>
		private void swap(int idx1, int idx2)
		{
			TimeServerDescriptor item = this[idx1];
			this[idx1] = this[idx2];
			this[idx2] = item;
		}


		/// <summary>
		/// Brings item to first
		/// </summary>
		/// <param name="descriptor"></param>
		public void BringToFirst(TimeServerDescriptor descriptor)
		{	
			// If the descriptor is not in the list, Remove does nothing and Insert still adds it.
			// Only the first equal entry is removed.
			this.Remove(descriptor);
			this.Insert(0, descriptor);			
		}


		/// <summary>
		/// Moves item up
		/// </summary>
		/// <param name="descriptor"></param>
		public void MoveUp(TimeServerDescriptor descriptor)
		{
			int idx1 = this.IndexOf(descriptor);
			// Leaves the list unchanged when the item is already first or not found.
			if (idx1 > 0)
			{
				TimeServerDescriptor item = this[idx1];		
			
				int idx2 = idx1 - 1;
				this[idx1] = this[idx2]; 
				this[idx2] = item;
			}
		}


		/// <summary>
		/// Moves item down
		/// </summary>
		/// <param name="descriptor"></param>
		public void MoveDown(TimeServerDescriptor descriptor)
		{
			int idx1 = IndexOf(descriptor);
			// The last item stays where it is.
			if (idx1 < Count - 1)
			{
				int idx2 = idx1 + 1;
				swap(idx1, idx2);
			}
		}
	}
}
