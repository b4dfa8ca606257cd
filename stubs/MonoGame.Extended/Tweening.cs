// Stand-in for MonoGame.Extended.Tweening (package MonoGame.Extended, not served): a tweener that
// really moves a property or field of a target towards a goal value over time, with easing,
// delay, repeat, auto-reverse, cancel and end callbacks.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace MonoGame.Extended.Tweening
{
	public static class EasingFunctions
	{
		public static float Linear( float value ) => value;

		public static float SineIn( float value ) => (float)Math.Sin( value * MathF.PI / 2f - MathF.PI / 2f ) + 1f;

		public static float SineOut( float value ) => (float)Math.Sin( value * MathF.PI / 2f );

		public static float BounceOut( float value )
		{
			const float n = 7.5625f, d = 2.75f;
			if( value < 1f / d ) return n * value * value;
			if( value < 2f / d ) { value -= 1.5f / d; return n * value * value + 0.75f; }
			if( value < 2.5f / d ) { value -= 2.25f / d; return n * value * value + 0.9375f; }
			value -= 2.625f / d;
			return n * value * value + 0.984375f;
		}
	}

	public abstract class Tween
	{
		private readonly float m_Delay;
		private float m_DelayLeft;
		private float m_Elapsed;
		private Func<float, float> m_Easing = EasingFunctions.Linear;
		private Action<Tween> m_OnBegin;
		private Action<Tween> m_OnEnd;
		private int m_RepeatsLeft;
		private float m_RepeatDelay;
		private bool m_AutoReverse;
		private bool m_Reversed;
		private bool m_Begun;

		public object Target { get; }
		public string MemberName { get; }
		public float Duration { get; }
		public bool IsAlive { get; private set; } = true;
		public bool IsPaused { get; set; }
		public bool IsRepeatingForever => m_RepeatsLeft < 0;
		public bool IsAutoReverse => m_AutoReverse;
		/// <summary>How far the tween has run, 0 to 1.</summary>
		public float Completion { get; private set; }

		protected Tween( object target, string memberName, float duration, float delay )
		{
			Target = target;
			MemberName = memberName;
			Duration = duration;
			m_Delay = delay;
			m_DelayLeft = delay;
		}

		public Tween Easing( Func<float, float> easing ) { m_Easing = easing; return this; }
		public Tween OnBegin( Action<Tween> action ) { m_OnBegin = action; return this; }
		public Tween OnEnd( Action<Tween> action ) { m_OnEnd = action; return this; }
		public Tween Repeat( int count, float repeatDelay = 0f ) { m_RepeatsLeft = count; m_RepeatDelay = repeatDelay; return this; }
		public Tween RepeatForever( float repeatDelay = 0f ) { m_RepeatsLeft = -1; m_RepeatDelay = repeatDelay; return this; }
		public Tween AutoReverse() { m_AutoReverse = true; return this; }
		public void Pause() => IsPaused = true;
		public void Resume() => IsPaused = false;

		/// <summary>Stops the tween where it stands; the end callback does not run.</summary>
		public void Cancel()
		{
			IsAlive = false;
		}

		/// <summary>Jumps the member to the goal value, runs the end callback and stops.</summary>
		public void CancelAndComplete()
		{
			if( !IsAlive )
			{
				return;
			}
			if( !m_Begun )
			{
				Begin();
			}
			Interpolate( 1f );
			IsAlive = false;
			m_OnEnd?.Invoke( this );
		}

		protected abstract void CaptureStart();
		protected abstract void Swap();
		protected abstract void Interpolate( float n );

		private void Begin()
		{
			m_Begun = true;
			CaptureStart();
			m_OnBegin?.Invoke( this );
		}

		public void Update( float elapsedSeconds )
		{
			if( !IsAlive || IsPaused )
			{
				return;
			}
			if( m_DelayLeft > 0f )
			{
				m_DelayLeft -= elapsedSeconds;
				if( m_DelayLeft > 0f )
				{
					return;
				}
				elapsedSeconds = -m_DelayLeft;
			}
			if( !m_Begun )
			{
				Begin();
			}

			m_Elapsed += elapsedSeconds;
			float n = Duration > 0f ? Math.Min( m_Elapsed / Duration, 1f ) : 1f;
			Completion = n;
			Interpolate( m_Easing( n ) );

			if( n < 1f )
			{
				return;
			}

			if( m_AutoReverse && !m_Reversed )
			{
				// Runs back to the start value before a repeat or the end.
				m_Reversed = true;
				Swap();
				m_Elapsed = 0f;
				return;
			}
			if( m_RepeatsLeft != 0 )
			{
				if( m_RepeatsLeft > 0 )
				{
					--m_RepeatsLeft;
				}
				if( m_Reversed )
				{
					Swap();
					m_Reversed = false;
				}
				m_Elapsed = 0f;
				m_DelayLeft = m_RepeatDelay;
				return;
			}

			IsAlive = false;
			m_OnEnd?.Invoke( this );
		}
	}

	public class Tween<TMember> : Tween where TMember : struct
	{
		private static readonly Func<TMember, TMember, float, TMember> s_Lerp = BuildLerp();

		private readonly Func<TMember> m_Get;
		private readonly Action<TMember> m_Set;
		private TMember m_From;
		private TMember m_To;

		internal Tween( object target, MemberInfo member, TMember toValue, float duration, float delay )
			: base( target, member.Name, duration, delay )
		{
			m_To = toValue;
			if( member is PropertyInfo property )
			{
				m_Get = () => (TMember)property.GetValue( target );
				m_Set = v => property.SetValue( target, v );
			}
			else
			{
				var field = (FieldInfo)member;
				m_Get = () => (TMember)field.GetValue( target );
				m_Set = v => field.SetValue( target, v );
			}
		}

		protected override void CaptureStart() => m_From = m_Get();

		protected override void Swap()
		{
			var from = m_From;
			m_From = m_To;
			m_To = from;
		}

		protected override void Interpolate( float n ) => m_Set( s_Lerp( m_From, m_To, n ) );

		// from + (to - from) * n, built from the member type's own operators.
		private static Func<TMember, TMember, float, TMember> BuildLerp()
		{
			var from = Expression.Parameter( typeof( TMember ), "from" );
			var to = Expression.Parameter( typeof( TMember ), "to" );
			var n = Expression.Parameter( typeof( float ), "n" );
			var body = Expression.Add( from, Expression.Multiply( Expression.Subtract( to, from ), n ) );
			return Expression.Lambda<Func<TMember, TMember, float, TMember>>( body, from, to, n ).Compile();
		}
	}

	public class Tweener : IDisposable
	{
		private readonly List<Tween> m_ActiveTweens = new List<Tween>();

		public long AllocationCount { get; private set; }

		/// <summary>
		/// Starts moving the member the expression names (a property or field of target) to toValue.
		/// A running tween of the same member on the same target is cancelled first.
		/// </summary>
		public Tween<TMember> TweenTo<TTarget, TMember>( TTarget target, Expression<Func<TTarget, TMember>> expression, TMember toValue, float duration, float delay = 0f )
			where TTarget : class
			where TMember : struct
		{
			var member = ( expression.Body as MemberExpression )?.Member
				?? throw new InvalidOperationException( "The expression must name a property or field." );

			FindTween( target, member.Name )?.Cancel();

			var tween = new Tween<TMember>( target, member, toValue, duration, delay );
			m_ActiveTweens.Add( tween );
			++AllocationCount;
			return tween;
		}

		public Tween FindTween( object target, string memberName )
		{
			return m_ActiveTweens.Find( t => t.IsAlive && t.Target == target && t.MemberName == memberName );
		}

		public void Update( float elapsedSeconds )
		{
			foreach( var tween in m_ActiveTweens.ToArray() )
			{
				tween.Update( elapsedSeconds );
			}
			m_ActiveTweens.RemoveAll( t => !t.IsAlive );
		}

		public void CancelAll()
		{
			foreach( var tween in m_ActiveTweens )
			{
				tween.Cancel();
			}
			m_ActiveTweens.Clear();
		}

		public void CancelAndCompleteAll()
		{
			foreach( var tween in m_ActiveTweens.ToArray() )
			{
				tween.CancelAndComplete();
			}
			m_ActiveTweens.Clear();
		}

		public void Dispose()
		{
			CancelAll();
		}
	}
}

namespace MonoGame.Extended
{
}
