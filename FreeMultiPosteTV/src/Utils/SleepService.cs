/*
 * Runs a sleep countdown on a Windows Forms timer. SetRemainingTime stores an end date and starts
 * the timer, and each tick either ends the countdown or restarts the timer with an interval that
 * shrinks as the end nears. Callers follow progress through events: RemainingTimeChanged when a
 * duration is set, RemainingTimeReminder on each tick before the end, TimeElapsed at the end, and
 * ServiceStopped only on an explicit stop. Calling ToggleRemainingTime again within five seconds
 * raises the duration in fixed minute steps, and going past the maximum stops the service.
 */
using System;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils
{
	public class SleepService : IDisposable
	{
		public event EventHandler TimeElapsed;
		public event EventHandler RemainingTimeChanged;
        public event EventHandler ServiceStopped;
		public event EventHandler RemainingTimeReminder;

		private int m_ToggleRemainingTimeStep = 15;
		private int m_ToggleRemainingTimeMax = 195;
		/// <summary>
		/// Environment.TickCount of the last ToggleRemainingTime call, used to tell a quick repeat
		/// from a fresh press.
		/// </summary>
		private int m_LastUserToggleRemainingTime = 0;

		private bool m_IsStopped = true;
		private DateTime m_EndDate = DateTime.MinValue;
		private Timer m_Timer;

		public SleepService()
		{
			m_Timer = new Timer();
			m_Timer.Tick += TimerTick;
		}

		~SleepService()
		{
			Dispose();
		}

		public void Dispose()
		{
			if (m_Timer != null)
			{
				m_Timer.Stop();
				m_Timer = null;
			}
		}

		public void Stop()
		{
			InternalStop(true);
		}

        private void InternalStop(bool bRaiseEvent)
		{
			m_IsStopped = true;
			if (m_Timer != null) m_Timer.Stop();
            if (bRaiseEvent && ServiceStopped != null) ServiceStopped(this, EventArgs.Empty);
		}

		public void SetRemainingTime(TimeSpan ts)
		{
			if (ts.TotalSeconds <= 0)
				Stop();
			else
				m_IsStopped = false;

			// The end date is stored even when stopping, but the timer is only started for a
			// positive duration.
			m_EndDate = DateTime.Now.Add(ts);
			if (RemainingTimeChanged != null) RemainingTimeChanged(this, EventArgs.Empty);
			if (!m_IsStopped) StartTimer();
		}

		private void StartTimer()
		{
			TimeSpan ts = m_EndDate.Subtract(DateTime.Now);
			// With 60 s left the timer waits 30 s, then ticks every second for the last 30 s.
			if (ts.TotalSeconds <= 30)
				m_Timer.Interval = 1 * 1000;
			else if (ts.TotalSeconds < 90)
				m_Timer.Interval = Math.Max(1, Convert.ToInt32((ts.TotalSeconds - 30) * 1000));
			else if (ts.TotalSeconds < 5 * 60)
				m_Timer.Interval = 60 * 1000;
			else if (ts.TotalSeconds < 20 * 60)
				m_Timer.Interval = 5 * 60 * 1000;
			else
				m_Timer.Interval = 15 * 60 * 1000;
			m_Timer.Start();
		}

		private void TimerTick(object sender, EventArgs e)
		{
			m_Timer.Stop();
			int remainingSeconds = (int)m_EndDate.Subtract(DateTime.Now).TotalSeconds;

			if (remainingSeconds <= 0)
			{
				// Passing false means ServiceStopped is not raised when the countdown ends by
				// itself.
				InternalStop(false);
				if (TimeElapsed != null) TimeElapsed(this, EventArgs.Empty);
			}
			else
			{
                StartTimer();
                if (RemainingTimeReminder != null) RemainingTimeReminder(this, EventArgs.Empty);
			}
		}

		public TimeSpan GetRemainingTime()
		{
			if (m_IsStopped)
				return new TimeSpan(0, 0, 0);

			// Reports one second more than the time left to the end date; a stopped service
			// reports zero.
			return m_EndDate.Subtract(DateTime.Now).Add(new TimeSpan(0, 0, 1));
		}

		public void ToggleRemainingTime()
		{
            if (IsStopped)
			{
				SetRemainingTime(new TimeSpan(0, m_ToggleRemainingTimeStep, 0));
			}
			else
			{
				// A call more than 5 seconds after the previous one only restarts the current
				// remaining time instead of adding a step.
				if (m_LastUserToggleRemainingTime + 5000 < Environment.TickCount)
				{
					SetRemainingTime(GetRemainingTime());
				}
				else
				{
					int remainingMinutes = (int)GetRemainingTime().TotalMinutes;

					remainingMinutes += m_ToggleRemainingTimeStep;
					// With step 15 and 20 minutes left, 35 becomes (2 + 1) × 15 = 45.
					remainingMinutes = ((int)Math.Floor((decimal)remainingMinutes / m_ToggleRemainingTimeStep) + 1) * m_ToggleRemainingTimeStep;

					if (remainingMinutes > m_ToggleRemainingTimeMax)
						Stop();
					else
						SetRemainingTime(new TimeSpan(0, remainingMinutes, 0));
				}
			}

			m_LastUserToggleRemainingTime = Environment.TickCount;
		}

		public bool IsStopped
		{
			get { return m_IsStopped; }
		}

		public int ToggleRemainingTimeStep
		{
			get { return m_ToggleRemainingTimeStep; }
			set
			{
				m_ToggleRemainingTimeStep = value;
				AdjustValues();
			}
		}

		public int ToggleRemainingTimeMax
		{
			get { return m_ToggleRemainingTimeMax; }
			set
			{
				m_ToggleRemainingTimeMax = value;
				AdjustValues();
			}
		}

		private void AdjustValues()
		{
			// Keeps the maximum above the step: setting step 200 with maximum 195 raises the
			// maximum to 400.
			if (m_ToggleRemainingTimeStep >= m_ToggleRemainingTimeMax)
				m_ToggleRemainingTimeMax = m_ToggleRemainingTimeStep * 2;
		}
	}
}
