namespace ALVITIA.Gaming.Utilities
{
    /// <summary>
    /// Scales the progress dial's design sizes (drawn for a 1080 by 1080 canvas) to the canvas the
    /// device gives, so the dial keeps its proportions on every screen.
    /// </summary>
    public class ProgressUtils
    {
        private const float DesignHeight = 1080f;
        private const float DesignWidth = 1080f;

        private float _deviceHeight = DesignHeight;
        private float _deviceWidth = DesignWidth;

        /// <summary>
        /// Takes the canvas size in pixels from the paint surface's info.
        /// </summary>
        public void setDevice(int height, int width)
        {
            _deviceHeight = height;
            _deviceWidth = width;
        }

        public float getFactoredHeight(int value) => value * _deviceHeight / DesignHeight;

        public float getFactoredWidth(int value) => value * _deviceWidth / DesignWidth;
    }
}
