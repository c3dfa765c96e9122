/*
 * Asks LoginLoader for a login and keeps the status code and the list of failed students that the
 * loader reports through its callback.
 */
using System.Collections.Generic;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.Content
{
  public class LoginRequestModel : BaseModel
  {
    public LoginRequestModel()
    {
    }

    public int StatusCode { get; set; }

    public List<Student> FailedStudentsList { get; set; }

    public void RequestLogin()
    {
      LoginLoader.RequestLogin(null, (int statuscode, List<Student> obj) =>
      {
        // Both properties keep their defaults until the callback runs.
        StatusCode = statuscode;
        FailedStudentsList = obj;
      });
    }

    public void SortData()
    {
      if (StatusCode == 10)
      {
      }
      if (StatusCode == 40)
      {
      }
      if (StatusCode == 50)
      {
      }
    }
  }
}
