/*
 * Groups the session and local state managers in a dictionary keyed by StateType, built from
 * dependency injection, with named accessors for each.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace SyleVel.LorsaRio.Shared.Client.Core.StateManagement
{
	public class StateManagerContainer : Dictionary<StateType, IStateManager>
	{
		#region Static Constructors

		public static StateManagerContainer Factory<TSession, TLocal>(IServiceProvider serviceProvider) where TSession : IStateManager where TLocal : IStateManager
		{
			// GetRequiredService throws if either type is not registered, so the container always
			// starts with both entries.
			return new StateManagerContainer
			{
				{StateType.Session, serviceProvider.GetRequiredService<TSession>()},
				{StateType.Local, serviceProvider.GetRequiredService<TLocal>()}
			};
		}
		#endregion

		/// <summary>
		/// The indexer throws KeyNotFoundException if the entry has been removed.
		/// </summary>
		public IStateManager Local => this[StateType.Local];

		public IStateManager Session => this[StateType.Session];
	}
}
