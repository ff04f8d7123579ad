/*
 * Bridges native connection-point events to .NET events for a session and a pseudo document, and
 * declares a COM class whose members go straight to a native object. Each event provider
 * subscribes lazily. The first add looks up the connection point on the container given to its
 * constructor. Every add then advises a new sink helper and keeps it, with its cookie, in one list
 * shared by all of that provider's events. When the native source fires, it calls a helper method,
 * which forwards to the single delegate stored on that helper. A remove finds the first helper
 * holding an equal delegate and unadvises it by cookie; once the list is empty the connection
 * point is released, so a later add starts over.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Zentevik.GALNENIA.SmIa;

namespace Zentevik.GALNENIA.SmIaCore
{
	/// <summary>
	/// This is the object handed to Advise, so it implements the session event interface. Each of
	/// its methods forwards one native callback to the matching delegate field, or does nothing
	/// when that field is null. ClassInterfaceType.None means COM sees only the implemented
	/// interface, with no generated class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class SessionEvents_SinkHelper : SessionEvents
	{
		/// <summary>
		/// The delegate fields are public so the provider can set them right after Advise. A helper
		/// made by the provider sets only the field for the event it was added for; every other
		/// field stays null.
		/// </summary>
		public SessionEvents_OnAudioStateChangedEventHandler m_OnAudioStateChangedDelegate;

		public SessionEvents_OnNonVocalCommandEventHandler m_OnNonVocalCommandDelegate;

		public SessionEvents_OnWarningEventHandler m_OnWarningDelegate;

		public SessionEvents_OnErrorEventHandler m_OnErrorDelegate;

		public SessionEvents_OnPreviewEventHandler m_OnPreviewDelegate;

		public SessionEvents_OnNonSpeechEventHandler m_OnNonSpeechDelegate;

		public SessionEvents_OnCommandFragmentEventHandler m_OnCommandFragmentDelegate;

		public SessionEvents_OnCommandEventHandler m_OnCommandDelegate;

		public SessionEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;

		/// <summary>
		/// Holds the cookie Advise returned for this helper. The provider passes it to Unadvise to
		/// end exactly this subscription. It is zero until add fills it in.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The null check turns this into a no-op on helpers created for other events, since their
		/// audio field is never set.
		/// </summary>
		public void OnAudioStateChanged(AudioState state)
		{
			if (m_OnAudioStateChangedDelegate != null)
			{
				m_OnAudioStateChangedDelegate(state);
			}
		}

		/// <summary>
		/// The int value goes to the handler unchanged; nothing here interprets it.
		/// </summary>
		public void OnNonVocalCommand(int command)
		{
			if (m_OnNonVocalCommandDelegate != null)
			{
				m_OnNonVocalCommandDelegate(command);
			}
		}

		public void OnWarning(int warning)
		{
			if (m_OnWarningDelegate != null)
			{
				m_OnWarningDelegate(warning);
			}
		}

		public void OnError(int error)
		{
			if (m_OnErrorDelegate != null)
			{
				m_OnErrorDelegate(error);
			}
		}

		/// <summary>
		/// The preview text is handed over as received, including null.
		/// </summary>
		public void OnPreview(string text)
		{
			if (m_OnPreviewDelegate != null)
			{
				m_OnPreviewDelegate(text);
			}
		}

		/// <summary>
		/// This callback carries no arguments, so the handler is only told that the event happened.
		/// </summary>
		public void OnNonSpeech()
		{
			if (m_OnNonSpeechDelegate != null)
			{
				m_OnNonSpeechDelegate();
			}
		}

		public void OnCommandFragment(string fragment)
		{
			if (m_OnCommandFragmentDelegate != null)
			{
				m_OnCommandFragmentDelegate(fragment);
			}
		}

		/// <summary>
		/// semanticAttributes and textNonterminalTexts are passed by reference straight through to the
		/// handler, so any array a handler assigns goes back to the native caller.
		/// </summary>
		public void OnCommand(string grammar, string symbol, string commandText, double confidence, ref SSemanticAttribute[] semanticAttributes, ref string[] textNonterminalTexts, ICommandManipulation commandManipulator)
		{
			if (m_OnCommandDelegate != null)
			{
				m_OnCommandDelegate(grammar, symbol, commandText, confidence, ref semanticAttributes, ref textNonterminalTexts, commandManipulator);
			}
		}

		/// <summary>
		/// Forwards session state changes like the other callbacks. When no handler is set on this
		/// helper, the native call returns without effect.
		/// </summary>
		public void OnStateChanged(SessionState state)
		{
			if (m_OnStateChangedDelegate != null)
			{
				m_OnStateChangedDelegate(state);
			}
		}

		/// <summary>
		/// Internal, so only this assembly's providers create helpers. The nulls and the zero
		/// cookie equal the field defaults, so a new helper forwards nothing until the provider
		/// assigns one delegate.
		/// </summary>
		internal SessionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAudioStateChangedDelegate = null;
			m_OnNonVocalCommandDelegate = null;
			m_OnWarningDelegate = null;
			m_OnErrorDelegate = null;
			m_OnPreviewDelegate = null;
			m_OnNonSpeechDelegate = null;
			m_OnCommandFragmentDelegate = null;
			m_OnCommandDelegate = null;
			m_OnStateChangedDelegate = null;
		}
	}

	internal sealed partial class SessionEvents_EventProvider : SessionEvents_Event, IDisposable
	{
		/// <summary>
		/// Holds the source object passed to the constructor. Init queries it for the session event
		/// connection point.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one entry per successful add across all nine events, in add order. It is null
		/// before the first add and after the last remove, and Init recreates it.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Also serves as the initialised flag. Every add calls Init while this is null, and the
		/// remove that empties the list releases it and sets it back to null.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point by the 16-byte interface identifier below and starts an
		/// empty helper list. It is called only from add accessors while the lock is held. If
		/// FindConnectionPoint throws, neither field has been set yet, so the next add tries again.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint ppCP = null;
			Guid guid = new Guid(new byte[16]
			{
				128,
				224,
				10,
				30,
				230,
				141,
				216,
				17,
				168,
				105,
				0,
				2,
				165,
				134,
				66,
				236
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event SessionEvents_OnAudioStateChangedEventHandler OnAudioStateChanged
		{
			// Each add advises a brand-new helper. A handler added twice therefore gets two native
			// subscriptions with two cookies, and it takes two removes to end both.
			add
			{
				// Locks on the provider itself, so adds, removes and Init for every event of this
				// provider run one at a time.
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					SessionEvents_SinkHelper sessionEvents_SinkHelper = new SessionEvents_SinkHelper();
					int pdwCookie = 0;
					// Advise happens before the delegate is assigned. If it throws, the helper is
					// never stored and the list stays as it was.
					m_ConnectionPoint.Advise(sessionEvents_SinkHelper, out pdwCookie);
					sessionEvents_SinkHelper.m_dwCookie = pdwCookie;
					// Combining with the still-null field returns value itself, so the helper
					// holds exactly the caller's delegate. That is what lets remove match it later
					// with Equals.
					sessionEvents_SinkHelper.m_OnAudioStateChangedDelegate = (SessionEvents_OnAudioStateChangedEventHandler)System.Delegate.Combine(sessionEvents_SinkHelper.m_OnAudioStateChangedDelegate, value);
					m_aEventSinkHelpers.Add(sessionEvents_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			// Removes only the first helper, in add order, whose audio delegate equals value; a
			// value that matches nothing changes nothing. Example: with the list [A audio, B
			// error, C audio] and value equal to C's handler, index 0 fails Equals and index 1 has
			// a null audio field. Index 2 matches, so C is removed and unadvised, and because
			// count was 3 the connection point is kept.
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// m_aEventSinkHelpers is only created by Init. Before any add, or after the
					// last helper has been released, it is null and counts as empty, so the
					// remove reaches the empty-list return below.
					int count = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					int index = 0;
					if (0 >= count)
					{
						return;
					}
					while (true)
					{
						SessionEvents_SinkHelper sessionEvents_SinkHelper = (SessionEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sessionEvents_SinkHelper.m_OnAudioStateChangedDelegate != null && sessionEvents_SinkHelper.m_OnAudioStateChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							// Uses the cookie this helper got in add, so only its own subscription
							// ends. The helper has already left the list at this point.
							m_ConnectionPoint.Unadvise(sessionEvents_SinkHelper.m_dwCookie);
							// count was read before RemoveAt, so count <= 1 means the list is now
							// empty, counting helpers for every event and not just this one. In
							// that case the connection point is released and both fields are
							// nulled, so the next add runs Init again.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						// count stays fixed for the whole loop. This is sound because every
						// RemoveAt is followed by break, so index never walks past the shortened
						// list.
						index++;
						if (index >= count)
						{
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Uses the same add and remove scheme as OnAudioStateChanged, keyed on
		/// m_OnNonVocalCommandDelegate. Its helpers share the one list, so removing the last of
		/// them releases the connection only if no other event still has a helper.
		/// </summary>
		public event SessionEvents_OnNonVocalCommandEventHandler OnNonVocalCommand
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					SessionEvents_SinkHelper sessionEvents_SinkHelper = new SessionEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sessionEvents_SinkHelper, out pdwCookie);
					sessionEvents_SinkHelper.m_dwCookie = pdwCookie;
					sessionEvents_SinkHelper.m_OnNonVocalCommandDelegate = (SessionEvents_OnNonVocalCommandEventHandler)System.Delegate.Combine(sessionEvents_SinkHelper.m_OnNonVocalCommandDelegate, value);
					m_aEventSinkHelpers.Add(sessionEvents_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					int index = 0;
					if (0 >= count)
					{
						return;
					}
					while (true)
					{
						SessionEvents_SinkHelper sessionEvents_SinkHelper = (SessionEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Helpers added for the other eight events have a null non-vocal field, so
						// the null test skips them before Equals is reached.
						if (sessionEvents_SinkHelper.m_OnNonVocalCommandDelegate != null && sessionEvents_SinkHelper.m_OnNonVocalCommandDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
						if (index >= count)
						{
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Warning handlers are registered one helper per add, and removed first match first, just
		/// like the audio event.
		/// </summary>
		public event SessionEvents_OnWarningEventHandler OnWarning
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					SessionEvents_SinkHelper sessionEvents_SinkHelper = new SessionEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sessionEvents_SinkHelper, out pdwCookie);
					sessionEvents_SinkHelper.m_dwCookie = pdwCookie;
					sessionEvents_SinkHelper.m_OnWarningDelegate = (SessionEvents_OnWarningEventHandler)System.Delegate.Combine(sessionEvents_SinkHelper.m_OnWarningDelegate, value);
					m_aEventSinkHelpers.Add(sessionEvents_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					int index = 0;
					if (0 >= count)
					{
						return;
					}
					while (true)
					{
						SessionEvents_SinkHelper sessionEvents_SinkHelper = (SessionEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sessionEvents_SinkHelper.m_OnWarningDelegate != null && sessionEvents_SinkHelper.m_OnWarningDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
						if (index >= count)
						{
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The error event follows the same per-handler Advise and cookie bookkeeping. A handler
		/// removed here ends only the error subscription of that one helper.
		/// </summary>
		public event SessionEvents_OnErrorEventHandler OnError
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					SessionEvents_SinkHelper sessionEvents_SinkHelper = new SessionEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sessionEvents_SinkHelper, out pdwCookie);
					sessionEvents_SinkHelper.m_dwCookie = pdwCookie;
					sessionEvents_SinkHelper.m_OnErrorDelegate = (SessionEvents_OnErrorEventHandler)System.Delegate.Combine(sessionEvents_SinkHelper.m_OnErrorDelegate, value);
					m_aEventSinkHelpers.Add(sessionEvents_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					int index = 0;
					if (0 >= count)
					{
						return;
					}
					while (true)
					{
						SessionEvents_SinkHelper sessionEvents_SinkHelper = (SessionEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Equals on a delegate compares target and method, so a new delegate built
						// from the same instance method still matches the one stored in add.
						if (sessionEvents_SinkHelper.m_OnErrorDelegate != null && sessionEvents_SinkHelper.m_OnErrorDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
						if (index >= count)
						{
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Preview handlers follow the same scheme. Adding one while other events already have
		/// helpers reuses the existing connection point and skips Init.
		/// </summary>
		public event SessionEvents_OnPreviewEventHandler OnPreview
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					SessionEvents_SinkHelper sessionEvents_SinkHelper = new SessionEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sessionEvents_SinkHelper, out pdwCookie);
					sessionEvents_SinkHelper.m_dwCookie = pdwCookie;
					sessionEvents_SinkHelper.m_OnPreviewDelegate = (SessionEvents_OnPreviewEventHandler)System.Delegate.Combine(sessionEvents_SinkHelper.m_OnPreviewDelegate, value);
					m_aEventSinkHelpers.Add(sessionEvents_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					int index = 0;
					if (0 >= count)
					{
						return;
					}
					while (true)
					{
						SessionEvents_SinkHelper sessionEvents_SinkHelper = (SessionEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sessionEvents_SinkHelper.m_OnPreviewDelegate != null && sessionEvents_SinkHelper.m_OnPreviewDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
						if (index >= count)
						{
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Non-speech handlers take no arguments, but their registration and removal work exactly
		/// as for the other events.
		/// </summary>
		public event SessionEvents_OnNonSpeechEventHandler OnNonSpeech
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					SessionEvents_SinkHelper sessionEvents_SinkHelper = new SessionEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sessionEvents_SinkHelper, out pdwCookie);
					sessionEvents_SinkHelper.m_dwCookie = pdwCookie;
					sessionEvents_SinkHelper.m_OnNonSpeechDelegate = (SessionEvents_OnNonSpeechEventHandler)System.Delegate.Combine(sessionEvents_SinkHelper.m_OnNonSpeechDelegate, value);
					m_aEventSinkHelpers.Add(sessionEvents_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					int index = 0;
					if (0 >= count)
					{
						return;
					}
					while (true)
					{
						SessionEvents_SinkHelper sessionEvents_SinkHelper = (SessionEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sessionEvents_SinkHelper.m_OnNonSpeechDelegate != null && sessionEvents_SinkHelper.m_OnNonSpeechDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
						if (index >= count)
						{
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Command-fragment handlers are stored one per helper and matched by Equals on removal.
		/// </summary>
		public event SessionEvents_OnCommandFragmentEventHandler OnCommandFragment
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					SessionEvents_SinkHelper sessionEvents_SinkHelper = new SessionEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sessionEvents_SinkHelper, out pdwCookie);
					sessionEvents_SinkHelper.m_dwCookie = pdwCookie;
					sessionEvents_SinkHelper.m_OnCommandFragmentDelegate = (SessionEvents_OnCommandFragmentEventHandler)System.Delegate.Combine(sessionEvents_SinkHelper.m_OnCommandFragmentDelegate, value);
					m_aEventSinkHelpers.Add(sessionEvents_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					int index = 0;
					if (0 >= count)
					{
						return;
					}
					while (true)
					{
						SessionEvents_SinkHelper sessionEvents_SinkHelper = (SessionEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sessionEvents_SinkHelper.m_OnCommandFragmentDelegate != null && sessionEvents_SinkHelper.m_OnCommandFragmentDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
						if (index >= count)
						{
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Registers OnCommand handlers, which receive the by-reference arrays through the helper's
		/// OnCommand. Add and remove otherwise follow the shared scheme.
		/// </summary>
		public event SessionEvents_OnCommandEventHandler OnCommand
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					SessionEvents_SinkHelper sessionEvents_SinkHelper = new SessionEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sessionEvents_SinkHelper, out pdwCookie);
					sessionEvents_SinkHelper.m_dwCookie = pdwCookie;
					sessionEvents_SinkHelper.m_OnCommandDelegate = (SessionEvents_OnCommandEventHandler)System.Delegate.Combine(sessionEvents_SinkHelper.m_OnCommandDelegate, value);
					m_aEventSinkHelpers.Add(sessionEvents_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					int index = 0;
					if (0 >= count)
					{
						return;
					}
					while (true)
					{
						SessionEvents_SinkHelper sessionEvents_SinkHelper = (SessionEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sessionEvents_SinkHelper.m_OnCommandDelegate != null && sessionEvents_SinkHelper.m_OnCommandDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
						if (index >= count)
						{
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// State-change handlers complete the nine events that share this provider's list and
		/// connection point.
		/// </summary>
		public event SessionEvents_OnStateChangedEventHandler OnStateChanged
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					SessionEvents_SinkHelper sessionEvents_SinkHelper = new SessionEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sessionEvents_SinkHelper, out pdwCookie);
					sessionEvents_SinkHelper.m_dwCookie = pdwCookie;
					sessionEvents_SinkHelper.m_OnStateChangedDelegate = (SessionEvents_OnStateChangedEventHandler)System.Delegate.Combine(sessionEvents_SinkHelper.m_OnStateChangedDelegate, value);
					m_aEventSinkHelpers.Add(sessionEvents_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					int index = 0;
					if (0 >= count)
					{
						return;
					}
					while (true)
					{
						SessionEvents_SinkHelper sessionEvents_SinkHelper = (SessionEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sessionEvents_SinkHelper.m_OnStateChangedDelegate != null && sessionEvents_SinkHelper.m_OnStateChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
						if (index >= count)
						{
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Only stores the container, cast to UCOMIConnectionPointContainer, so an object lacking
		/// that interface fails here with InvalidCastException. No connection-point lookup happens
		/// until the first add.
		/// </summary>
		public SessionEvents_EventProvider(object connectionPointContainer)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Runs the provider's Finalize directly and then suppresses finalization, so the garbage
		/// collector does not run that cleanup a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Sink for the pseudo-document event interface, which has a single callback. OnText is
	/// forwarded to m_OnTextDelegate when that field is set, the same way the session sink forwards
	/// its callbacks.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class PseudoDocumentEvents_SinkHelper : PseudoDocumentEvents
	{
		public PseudoDocumentEvents_OnTextEventHandler m_OnTextDelegate;

		/// <summary>
		/// Holds the cookie from Advise, which the provider's remove passes to Unadvise for this
		/// helper alone.
		/// </summary>
		public int m_dwCookie;

		public void OnText(string text)
		{
			if (m_OnTextDelegate != null)
			{
				m_OnTextDelegate(text);
			}
		}

		/// <summary>
		/// Starts with no delegate and a zero cookie; the provider fills both in during add.
		/// </summary>
		internal PseudoDocumentEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnTextDelegate = null;
		}
	}

	internal sealed partial class PseudoDocumentEvents_EventProvider : PseudoDocumentEvents_Event, IDisposable
	{
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one helper per OnText add, in add order. It is null until Init runs and again
		/// after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Being null here makes the next add call Init.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the text event connection point on the container and starts an empty helper
		/// list. It is called only from the add accessor under the lock.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint ppCP = null;
			Guid guid = new Guid(new byte[16]
			{
				119,
				225,
				10,
				30,
				230,
				141,
				216,
				17,
				168,
				105,
				0,
				2,
				165,
				134,
				66,
				236
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// This provider has only one event, so count &lt;= 1 in remove means the last OnText
		/// handler is leaving.
		/// </summary>
		public event PseudoDocumentEvents_OnTextEventHandler OnText
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					PseudoDocumentEvents_SinkHelper pseudoDocumentEvents_SinkHelper = new PseudoDocumentEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(pseudoDocumentEvents_SinkHelper, out pdwCookie);
					pseudoDocumentEvents_SinkHelper.m_dwCookie = pdwCookie;
					pseudoDocumentEvents_SinkHelper.m_OnTextDelegate = (PseudoDocumentEvents_OnTextEventHandler)System.Delegate.Combine(pseudoDocumentEvents_SinkHelper.m_OnTextDelegate, value);
					m_aEventSinkHelpers.Add(pseudoDocumentEvents_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					int index = 0;
					if (0 >= count)
					{
						return;
					}
					while (true)
					{
						PseudoDocumentEvents_SinkHelper pseudoDocumentEvents_SinkHelper = (PseudoDocumentEvents_SinkHelper)m_aEventSinkHelpers[index];
						// The first helper whose delegate equals value is removed. A duplicate
						// added later stays advised until a second remove.
						if (pseudoDocumentEvents_SinkHelper.m_OnTextDelegate != null && pseudoDocumentEvents_SinkHelper.m_OnTextDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(pseudoDocumentEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
						if (index >= count)
						{
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Stores the container for Init. The cast fails immediately if the object does not
		/// implement the container interface.
		/// </summary>
		public PseudoDocumentEvents_EventProvider(object connectionPointContainer)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Calls Finalize directly and then tells the garbage collector not to finalize this
		/// instance again.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// ComImport together with this Guid means that constructing AlternativesGeneratorClass creates
	/// the COM object registered under that class id. Its extern InternalCall members have no
	/// managed body; the runtime sends each call to that object.
	/// </summary>
	[Guid("1E0AE035-8DE6-11D8-A869-0002A58642EC")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class AlternativesGeneratorClass : IAlternativesGenerator, AlternativesGenerator
	{
		/// <summary>
		/// All four parameters are input only, and the two strings are marshalled as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Open([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In] InputChannelId a_inputChannel, [In] LanguageId a_language, [In][MarshalAs(UnmanagedType.BStr)] string a_conText);

		/// <summary>
		/// Takes only a language and a context string, with no user or input channel, unlike Open
		/// and Open2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void OpenBasic([In] LanguageId a_language, [In][MarshalAs(UnmanagedType.BStr)] string a_conText);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Close();

		/// <summary>
		/// The returned interface pointer is wrapped as an IAlternatives object for the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAlternatives GenerateAlternatives();

		/// <summary>
		/// The getter and setter share DispId 10, as a COM property's get and put do. Both are
		/// forwarded to the COM object with no managed check on the value.
		/// </summary>
		public virtual extern int MaximumNumberOfAlternatives
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[param: In]
			set;
		}

		/// <summary>
		/// Works like Open but takes the input channel as an SInputChannel structure passed by
		/// reference, with [In] marking it as input to the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void Open2([In][MarshalAs(UnmanagedType.BStr)] string a_user, [In] ref SInputChannel a_inputChannel, [In] LanguageId a_language, [In][MarshalAs(UnmanagedType.BStr)] string a_conText);
	}
}
