using System;
using System.Collections.Generic;
using System.Linq;
using DaldeZo.Library.Mobile.UI.Controls.Charts.Abstracts;
using DaldeZo.Library.Mobile.UI.Controls.Charts.Models;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls.Charts
{
    /// <summary>
    /// One ring per entry, the first entry outermost. Each ring is a track in
    /// <see cref="LineAreaColor"/> over <see cref="MaxAngle"/> degrees, starting at the bottom and
    /// turning clockwise, with an arc over the part of it that the entry's value covers between
    /// <see cref="MinValue"/> and <see cref="MaxValue"/>. The arc takes the color of the last
    /// threshold whose StartValue the value reaches.
    /// </summary>
    public class RadialGaugeChart : SimpleChart
    {
        const float StartAngle = 90;

        Color _lineAreaColor = Color.Default;
        float _lineSize = 30;
        float _lineSpaceSize = 10;
        int _maxAngle = 360;
        float _maxValue;
        float _minValue;
        IEnumerable<ChartThreshold> _thresholds;

        public Color LineAreaColor
        {
            get => _lineAreaColor;
            set => Set(ref _lineAreaColor, value);
        }

        /// <summary>
        /// Thickness of a ring, in pixels.
        /// </summary>
        public float LineSize
        {
            get => _lineSize;
            set => Set(ref _lineSize, value);
        }

        /// <summary>
        /// Space between two rings, in pixels.
        /// </summary>
        public float LineSpaceSize
        {
            get => _lineSpaceSize;
            set => Set(ref _lineSpaceSize, value);
        }

        public int MaxAngle
        {
            get => _maxAngle;
            set => Set(ref _maxAngle, value);
        }

        public float MaxValue
        {
            get => _maxValue;
            set => Set(ref _maxValue, value);
        }

        public float MinValue
        {
            get => _minValue;
            set => Set(ref _minValue, value);
        }

        public IEnumerable<ChartThreshold> Thresholds
        {
            get => _thresholds;
            set => Set(ref _thresholds, value);
        }

        public override void DrawContent(SKCanvas canvas, int width, int height)
        {
            if (Entries == null)
                return;

            var center = new SKPoint(width / 2f, height / 2f);
            float radius = (Math.Min(width, height) - LineSize) / 2f;
            float range = MaxValue - MinValue;

            foreach (ChartEntry entry in Entries)
            {
                if (radius <= 0)
                    break;

                var rect = new SKRect(center.X - radius, center.Y - radius, center.X + radius, center.Y + radius);
                using (var track = new SKPath())
                using (var trackPaint = CreatePaint(LineAreaColor))
                {
                    track.AddArc(rect, StartAngle, MaxAngle);
                    canvas.DrawPath(track, trackPaint);
                }

                float ratio = range > 0 ? Math.Clamp((entry.Value - MinValue) / range, 0, 1) : 0;
                if (ratio > 0)
                {
                    using var arc = new SKPath();
                    using var arcPaint = CreatePaint(GetColor(entry.Value));
                    arc.AddArc(rect, StartAngle, MaxAngle * ratio);
                    canvas.DrawPath(arc, arcPaint);
                }

                radius -= LineSize + LineSpaceSize;
            }
        }

        Color GetColor(float value)
        {
            ChartThreshold threshold = Thresholds?
                .Where(t => t.StartValue <= value)
                .OrderBy(t => t.StartValue)
                .LastOrDefault();
            return threshold?.Color ?? Color.Black;
        }

        SKPaint CreatePaint(Color color) => new SKPaint
        {
            IsAntialias = true,
            Style = SKPaintStyle.Stroke,
            StrokeWidth = LineSize,
            StrokeCap = SKStrokeCap.Round,
            Color = color.ToSKColor()
        };
    }
}
