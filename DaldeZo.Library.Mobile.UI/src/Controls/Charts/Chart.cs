using System;
using System.Collections.Generic;
using DaldeZo.Library.Mobile.UI.Controls.Charts.Models;
using SkiaSharp;

namespace DaldeZo.Library.Mobile.UI.Controls.Charts
{
    /// <summary>
    /// A chart drawn with SkiaSharp onto a canvas of the given size. Every change that alters the
    /// drawing raises <see cref="Invalidated"/>, so the view hosting it draws again.
    /// </summary>
    public abstract class Chart
    {
        /// <summary>
        /// The entries shown; set through <see cref="UpdateEntries"/>.
        /// </summary>
        protected IEnumerable<ChartEntry> entries;

        public event EventHandler Invalidated;

        /// <summary>
        /// Clears the canvas and draws the chart on it.
        /// </summary>
        public void Draw(SKCanvas canvas, int width, int height)
        {
            canvas.Clear();
            DrawContent(canvas, width, height);
        }

        public abstract void DrawContent(SKCanvas canvas, int width, int height);

        protected void UpdateEntries(IEnumerable<ChartEntry> value)
        {
            entries = value;
            Invalidate();
        }

        /// <summary>
        /// Stores a drawing value and asks for a new drawing when it changed.
        /// </summary>
        protected void Set<T>(ref T field, T value)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;

            field = value;
            Invalidate();
        }

        protected void Invalidate() => Invalidated?.Invoke(this, EventArgs.Empty);
    }
}
