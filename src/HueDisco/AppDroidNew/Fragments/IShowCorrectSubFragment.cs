/*
 * Declares one call for showing the correct sub-fragment.
 */
namespace HueDisco.AppDroidNew.Fragments
{
    public interface IShowCorrectSubFragment
    {
        void ShowCorrectSubFragment();
    }
}
