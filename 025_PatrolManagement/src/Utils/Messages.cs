/*
 * Message boxes the screens show: errors, successes, pop-ups and yes/no confirmations.
 */
namespace PatrolManagement
{
    using System.Windows;

    public static class Messages
    {
        public static void errorMessage(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public static void successMessage(string message)
        {
            MessageBox.Show(message, "Success", MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }

    public static class UIMessageDisplay
    {
        public static void PopUp(string title, string message)
        {
            MessageBox.Show(message, title);
        }

        public static bool getUserConfirmation(string title, string message)
        {
            return MessageBox.Show(message, title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }
    }
}
