/*
 * Gym timer page model with two independent clocks: a Stopwatch shown as "mm:ss.t" and refreshed
 * every 100 ms while running, and an interval countdown that steps once a second through work and
 * rest phases for a set number of rounds. Each clock is driven by a Device.StartTimer callback
 * that stays alive by returning true and ends once its running flag is cleared by pause or stop.
 * The commands bound in the constructor are the entry points.
 */
using System;
using System.Diagnostics;
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Gym
{
    /// <summary>
    /// Stopwatch for the gym: a running time that can be paused, and an interval timer that counts
    /// down work and rest rounds
    /// </summary>
    public class GymStopwatchItemModel : BaseModel
    {
        private readonly Stopwatch _stopwatch = new Stopwatch();
        private bool _timerRunning;
        private bool _intervalRunning;
        private int _intervalSecondsLeft;
        private bool _intervalRest;
        private int _intervalRound;
        private string _time = "00:00.0";
        private string _intervalTime;

        public GymStopwatchItemModel()
        {
            // Defaults are 30 s work, 10 s rest and 8 rounds; later changes raise no change
            // events, and IntervalTime only picks them up at the next start or stop of the
            // interval.
            WorkSeconds = 30;
            RestSeconds = 10;
            Rounds = 8;
            IntervalTime = FormatSeconds(WorkSeconds);

            StartCommand = new Command(StartTimer);
            PauseCommand = new Command(PauseTimer);
            StopCommand = new Command(StopTimer);
            IntervalCommand = new Command(RunInterval);
            IntervalStopCommand = new Command(StopInterval);
        }

        public GymStopwatchItemModel(AppSection section) : this()
        {
            Section = section;
            NavTitle = section?.Name;
        }

        public ResourceDictionary Resources { get; set; }

        public Command StartCommand { get; }
        public Command PauseCommand { get; }
        public Command StopCommand { get; }
        public Command IntervalCommand { get; }
        public Command IntervalStopCommand { get; }

        public int WorkSeconds { get; set; }
        public int RestSeconds { get; set; }
        public int Rounds { get; set; }

        public string Time
        {
            get { return _time; }
            set { _time = value; OnPropertyChanged(nameof(Time)); }
        }

        public string IntervalTime
        {
            get { return _intervalTime; }
            set { _intervalTime = value; OnPropertyChanged(nameof(IntervalTime)); }
        }

        /// <summary>
        /// Reads as the translated work or rest word plus e.g. " 3/8" during round 3 of 8, and is
        /// empty while the interval is stopped.
        /// </summary>
        public string IntervalState => _intervalRunning
            ? (_intervalRest ? Translation["gym_rest"] : Translation["gym_work"]) + " " + _intervalRound + "/" + Rounds
            : string.Empty;

        public bool IsRunning => _timerRunning;
        public bool IsIntervalRunning => _intervalRunning;

        public void StartTimer()
        {
            // A second start while running is ignored; Stopwatch.Start after a pause continues
            // from the elapsed time it kept.
            if (_timerRunning)
                return;

            _timerRunning = true;
            _stopwatch.Start();
            OnPropertyChanged(nameof(IsRunning));

            Device.StartTimer(TimeSpan.FromMilliseconds(100), () =>
            {
                Time = FormatElapsed(_stopwatch.Elapsed);
                return _timerRunning;
            });
        }

        public void PauseTimer()
        {
            _timerRunning = false;
            // Stop keeps the elapsed time for a later StartTimer, and the display is refreshed
            // once here because the tick loop no longer updates it.
            _stopwatch.Stop();
            Time = FormatElapsed(_stopwatch.Elapsed);
            OnPropertyChanged(nameof(IsRunning));
        }

        public void StopTimer()
        {
            _timerRunning = false;
            _stopwatch.Reset();
            Time = FormatElapsed(TimeSpan.Zero);
            OnPropertyChanged(nameof(IsRunning));
        }

        public void RunInterval()
        {
            if (_intervalRunning)
                return;

            // Each run starts at round 1 in a work phase with the full work time, whatever state a
            // previous run left.
            _intervalRunning = true;
            _intervalRest = false;
            _intervalRound = 1;
            _intervalSecondsLeft = WorkSeconds;
            IntervalTime = FormatSeconds(_intervalSecondsLeft);
            OnPropertyChanged(nameof(IsIntervalRunning));
            OnPropertyChanged(nameof(IntervalState));

            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (!_intervalRunning)
                    return false;

                _intervalSecondsLeft--;
                // Phase switch at zero or below: work goes to rest if RestSeconds is positive;
                // rest, or work without rest, goes to the next round's work; after the last round
                // it stops. With the defaults a run lasts 8 × (30 + 10) = 320 s and ends after the
                // final rest. The display jumps from 00:01 straight to the next phase length, so
                // 00:00 is not shown.
                if (_intervalSecondsLeft <= 0)
                {
                    if (!_intervalRest && RestSeconds > 0)
                    {
                        _intervalRest = true;
                        _intervalSecondsLeft = RestSeconds;
                    }
                    else if (_intervalRound < Rounds)
                    {
                        _intervalRest = false;
                        _intervalRound++;
                        _intervalSecondsLeft = WorkSeconds;
                    }
                    else
                    {
                        // Returning false ends the timer on this tick instead of waiting for the
                        // running check on the next one.
                        StopInterval();
                        return false;
                    }
                    OnPropertyChanged(nameof(IntervalState));
                }

                IntervalTime = FormatSeconds(_intervalSecondsLeft);
                return true;
            });
        }

        public void StopInterval()
        {
            // Clearing the flag makes the tick callback end at its next tick; the display goes
            // back to the full work time.
            _intervalRunning = false;
            _intervalRest = false;
            _intervalRound = 0;
            IntervalTime = FormatSeconds(WorkSeconds);
            OnPropertyChanged(nameof(IsIntervalRunning));
            OnPropertyChanged(nameof(IntervalState));
        }

        private static string FormatElapsed(TimeSpan elapsed)
        {
            // Whole minutes (not wrapped at 60), seconds, then tenths: 75.36 s gives 1 min, 15 s
            // and 360 ms, shown as "01:15.3".
            return string.Format("{0:00}:{1:00}.{2}", (int)elapsed.TotalMinutes, elapsed.Seconds, elapsed.Milliseconds / 100);
        }

        private static string FormatSeconds(int seconds)
        {
            // Example: 90 seconds gives 1 and 30, shown as "01:30".
            return string.Format("{0:00}:{1:00}", seconds / 60, seconds % 60);
        }
    }
}
