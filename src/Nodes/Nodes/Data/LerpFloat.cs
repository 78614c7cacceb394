/*
 * Animates a float from a start value to an end value over a given time, one step per tick of the
 * parent ticker loop, with optional quadratic ease-in-out. Each new value is reported through a
 * callback. ParentTickerLoop must be set before Animate is called; Update then moves the position
 * forward until it reaches 1.
 */
using Carbon.Nodes.Time;
using Nodes.Nodes.Time;
using System;

namespace Nodes.Nodes.Data
{
    public class LerpFloat : IUpdate
    {
        public NodeTickerLoop ParentTickerLoop { get; set; }

        private bool Lerping = false;
        private bool EaseInOut;
        private float _from;
        private float _to;
        private float _animatedValue;
        private float _increment;
        private float _lerpPos = 0;
        public Action<float> UpdateValueCallBack;

        public void Animate(float startValue, float endValue, float milliseconds, bool easeInOut = false)
        {
            _lerpPos = 0f;
            _from = startValue;
            _to = endValue;
            // Fraction of the range covered per tick. 500 ms at 60 FPS gives (1 / 0.5) / 60 ≈
            // 0.0333, about 30 ticks. 0 ms gives infinity, which the first Update clamps to 1.
            _increment = (1f / (milliseconds / 1000f)) / ParentTickerLoop.FPS;
            Lerping = true;
            EaseInOut = easeInOut;
        }

        public void Update()
        {
            if (Lerping)
            {
                _lerpPos += _increment;

                // Clamping makes the last callback report exactly the end value.
                if (_lerpPos >= 1f)
                {
                    _lerpPos = 1f;
                    Lerping = false;
                }

                if (EaseInOut)
                    _animatedValue = lerp(_from, _to, QuadraticEaseInOut(_lerpPos));
                else
                    _animatedValue = lerp(_from, _to, _lerpPos);

                UpdateValueCallBack.Invoke(_animatedValue);
            }
        }

        public static float lerp(float a, float b, float x)
        {
            return a + (x) * (b - a);
        }

        /// <summary>
        /// Starts and ends slowly, and both halves meet at 0.5 when p is 0.5. For example, 0.25
        /// maps to 0.125 and 0.75 maps to 0.875.
        /// </summary>
        public static float QuadraticEaseInOut(float p)
        {
            if (p < 0.5f)
            {
                return 2 * p * p;
            }
            else
            {
                return (-2 * p * p) + (4 * p) - 1;
            }
        }
    }
}
