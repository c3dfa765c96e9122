// The account operations of the CMS replacement for the school's parents: a login asked for with
// the children it is for, children added to a login, the directory check of the sign-in page and
// the password reset. A child is a pupil of data/users (a user with a BSN4 and birth date, and no
// user name), found by the last four digits of the BSN and the birth date. The changes are written
// to data/users/<AppId>.xml; the requests are kept. The mail with a reset code is not sent: the
// code is kept with its user.
using System;
using System.Collections.Generic;
using System.Linq;
using MobileCMSServiceReference;

namespace Velrivel.Cms
{
    public partial class CmsService
    {
        public IsActiveDirectoryUserResult IsActiveDirectoryUser(IsActiveDirectoryRequest request) =>
            new IsActiveDirectoryUserResult { IsActiveDirectoryUser = UserNamed(request.AppId, request.MailAddress)?.ActiveDirectory == true };

        /// <summary>A new login for an address not yet in use, with the children found; none found answers 40, some 10 with the others failed.</summary>
        public LoginApplicationResult LoginApplication(LoginApplicationRequest request)
        {
            _data.Keep("LoginApplication", request);
            var users = _data.Load<UserRecord>("users", request.AppId);
            if (UserNamed(request.AppId, request.Email) != null)
                return new LoginApplicationResult { StatusCode = 50 };
            var found = Pupils(users, request.Students);
            var failed = request.Students.Where((s, i) => found[i] == null).ToArray();
            if (failed.Length == request.Students.Length)
                return new LoginApplicationResult { StatusCode = 40, FailedStudents = failed };
            users.Add(new UserRecord { Id = users.Max(u => u.Id) + 1, Username = request.Email, Email = request.Email, FirstName = request.FirstName, LastName = request.LastName, Children = found.Where(p => p != null).Select(p => p.Id).ToList() });
            _data.Save("users", request.AppId, users);
            return new LoginApplicationResult { StatusCode = 10, FailedStudents = failed };
        }

        /// <summary>Adds the children to the login when all of them are found (10), else adds none (40).</summary>
        public StudentsToLoginResult AddStudentsToLogin(StudentsToLoginRequest request)
        {
            _data.Keep("AddStudentsToLogin", request);
            var users = _data.Load<UserRecord>("users", request.AppId);
            var login = users.FirstOrDefault(u => u.Id == request.LoginId);
            var found = Pupils(users, request.Students);
            if (login == null || found.Contains(null))
                return new StudentsToLoginResult { StatusCode = 40 };
            login.Children.AddRange(found.Select(p => p.Id).Except(login.Children));
            _data.Save("users", request.AppId, users);
            return new StudentsToLoginResult { StatusCode = 10 };
        }

        public LoginApplicationResult LoginApplicationEx(LoginApplicationRequestEx request) => LoginApplication(new LoginApplicationRequest
        {
            AppId = request.AppId, BranchId = request.BranchId, FirstName = request.FirstName, LastName = request.LastName, Email = request.Email, Mobile = request.Mobile, Students = request.Students
        });

        public StudentsToLoginResult AddStudentsToLoginEx(StudentsToLoginRequestEx request) =>
            AddStudentsToLogin(new StudentsToLoginRequest { AppId = request.AppId, BranchId = request.BranchId, LoginId = request.LoginId, Students = request.Students });

        List<UserRecord> Pupils(List<UserRecord> users, Student[] students) =>
            students.Select(s => users.FirstOrDefault(u => u.BSN4 != null && u.BSN4 == s.BSN4 && u.Birthdate == s.Birthdate.Date)).ToList();

        public SendResetPasswordTokenResult SendResetPasswordToken(SendResetPasswordTokenRequest request)
        {
            _data.Keep("SendResetPasswordToken", request);
            var users = _data.Load<UserRecord>("users", request.AppId);
            var user = users.FirstOrDefault(u => string.Equals(u.Username, request.UserName, StringComparison.OrdinalIgnoreCase));
            if (user == null)
                return new SendResetPasswordTokenResult();
            user.ResetPasswordToken = new Random().Next(100000, 1000000).ToString();
            _data.Save("users", request.AppId, users);
            return new SendResetPasswordTokenResult { Success = true };
        }

        /// <summary>The user of the code gets the new password: 4 to 15 characters with a capital, a small letter and a digit.</summary>
        public ResetPasswordResult ResetPassword(ResetPasswordRequest request)
        {
            _data.Keep("ResetPassword", request);
            var users = _data.Load<UserRecord>("users", request.AppId);
            var user = users.FirstOrDefault(u => u.ResetPasswordToken != null && u.ResetPasswordToken == request.ResetPasswordToken?.Trim());
            if (user == null)
                return new ResetPasswordResult { ResetPasswordResultStatus = ResetPasswordResultStatus.Invalid_Token };
            if (!System.Text.RegularExpressions.Regex.IsMatch(request.Password ?? "", "^(?=.*[A-Z])(?=.*[a-z])(?=.*[0-9]).{4,15}$"))
                return new ResetPasswordResult { ResetPasswordResultStatus = ResetPasswordResultStatus.Invalid_New_Password };
            user.Password = request.Password;
            user.ResetPasswordToken = null;
            _data.Save("users", request.AppId, users);
            return new ResetPasswordResult { ResetPasswordResultStatus = ResetPasswordResultStatus.Succes };
        }
    }
}
