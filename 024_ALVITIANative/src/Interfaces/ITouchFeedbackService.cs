/*
 * Contract for three sound cues (click, delete and modify) and one soft impact cue.
 */
namespace ALVITIA.Native.Interfaces
{
    public interface ITouchFeedbackService
    {
        void PlayClickSound();

        void PlayDeleteSound();

        void PlayModifySound();

        void SoftImpact();
    }
}
