/*
 * Behind the login view: the operator number and password typed in, checked against the
 * operators (xpoOperator) by trytoConnect. A refusal is shown in ErrorMsg; a success raises
 * LoggedIn.
 */
namespace PatrolManagement.ViewModels
{
    using System;
    using DevExpress.Mvvm;
    using PatrolManagement.Models.Authentication;
    using QuariNex.XpoData.Elnenix;

    public class LoginViewModel : ViewModelBase
    {
        readonly IAuthenticationService authenticationService = new AuthenticationService();
        string operatorNumber, password, errorMsg;

        public event EventHandler LoggedIn;

        public string OperatorNumber
        {
            get { return operatorNumber; }
            set { operatorNumber = value; RaisePropertyChanged("OperatorNumber"); }
        }

        public string Password
        {
            get { return password; }
            set { password = value; RaisePropertyChanged("Password"); }
        }

        public string ErrorMsg
        {
            get { return errorMsg; }
            set { errorMsg = value; RaisePropertyChanged("ErrorMsg"); }
        }

        public xpoOperator Operator
        {
            get { return authenticationService.CurrentUser; }
        }

        public void trytoConnect()
        {
            if (authenticationService.AuthenticateUser(OperatorNumber, Password) == null)
            {
                ErrorMsg = "Invalid operator number or password";
                return;
            }
            ErrorMsg = null;
            if (LoggedIn != null)
                LoggedIn(this, EventArgs.Empty);
        }
    }
}
