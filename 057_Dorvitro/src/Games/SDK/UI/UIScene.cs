using System.Collections.Generic;
using ContentImporter;
using Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.SDK.UI
{
	/// <summary>
	/// The game's screen elements: builds them from a screen layout, finds them by name and hands
	/// the cursor to the buttons (press on the button under the cursor, release where it comes up).
	/// </summary>
	public class UIScene
	{
		private readonly List<UIElement> m_Elements = new List<UIElement>();
		private readonly Dictionary<string, UIImageLayout> m_Layout = new Dictionary<string, UIImageLayout>();
		private UIButton m_PressedButton;
		private bool m_Attached;

		public IReadOnlyList<UIElement> Elements => m_Elements;

		public void Startup()
		{
		}

		public void Shutdown()
		{
			m_PressedButton = null;
		}

		public void AttachToLayer()
		{
			m_Attached = true;
		}

		public void DetachFromLayer()
		{
			m_Attached = false;
			m_PressedButton?.SetPressed( false );
			m_PressedButton = null;
		}

		/// <summary>Replaces the layout and builds one element (image or button) per entry.</summary>
		public void SetLayout( List<UIImageLayout> layout )
		{
			m_Elements.Clear();
			StoreLayout( layout );
			foreach( var entry in layout )
			{
				AddElement( UIImage.Create( entry.Name ) );
			}
		}

		/// <summary>Keeps the elements and moves each to its entry in the new layout (display or handedness change).</summary>
		public void UpdateLayout( List<UIImageLayout> layout )
		{
			StoreLayout( layout );
			foreach( var element in m_Elements )
			{
				if( element.Name != null && m_Layout.TryGetValue( element.Name, out var entry ) )
				{
					element.ApplyLayout( entry );
				}
			}
		}

		public void UpdateHandedness( List<UIImageLayout> layout )
		{
			UpdateLayout( layout );
		}

		private void StoreLayout( List<UIImageLayout> layout )
		{
			m_Layout.Clear();
			foreach( var entry in layout )
			{
				if( entry.Name != null )
				{
					m_Layout[entry.Name] = entry;
				}
			}
		}

		/// <summary>The layout entry of that name, or null.</summary>
		public UIImageLayout GetLayoutDefinition( string name )
		{
			m_Layout.TryGetValue( name, out var entry );
			return entry;
		}

		/// <summary>The most recently added element of that name, or null.</summary>
		public UIElement FindElement( string name )
		{
			for( int i = m_Elements.Count - 1; i >= 0; --i )
			{
				if( m_Elements[i].Name == name )
				{
					return m_Elements[i];
				}
			}
			return null;
		}

		public void AddElement( UIElement element )
		{
			if( element != null && !m_Elements.Contains( element ) )
			{
				m_Elements.Add( element );
			}
		}

		public void RemoveElement( UIElement element )
		{
			if( element != null )
			{
				m_Elements.Remove( element );
			}
		}

		public void RemoveElementByName( string name )
		{
			m_Elements.RemoveAll( e => e.Name == name );
		}

		public void Update( float currentTime )
		{
			var input = Core.Instance.Input;
			if( m_Attached && input.CursorIsPressed != input.CursorWasPressed )
			{
				if( input.CursorIsPressed )
				{
					m_PressedButton = FindButtonAt( input.CursorX, input.CursorY );
					m_PressedButton?.SetPressed( true );
				}
				else if( m_PressedButton != null )
				{
					var button = m_PressedButton;
					m_PressedButton = null;
					button.SetPressed( false );
				}
			}

			foreach( var element in m_Elements.ToArray() )
			{
				element.Update( currentTime );
			}
		}

		/// <summary>The topmost (highest draw order, then latest added) visible, enabled button under the point.</summary>
		private UIButton FindButtonAt( int x, int y )
		{
			UIButton found = null;
			foreach( var element in m_Elements )
			{
				if( element is UIButton button && button.Visible && button.Enabled && button.IsColliding( x, y ) )
				{
					if( found == null || button.DrawOrderIndex >= found.DrawOrderIndex )
					{
						found = button;
					}
				}
			}
			return found;
		}
	}
}
