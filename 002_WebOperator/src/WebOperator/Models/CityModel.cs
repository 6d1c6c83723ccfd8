/*
 * Holds one city's name, province, country, time zone and district, filled from an xpoCity record
 * by GetData, which runs the base GetData first and then copies each field. A static Cities
 * sequence is shared by all instances, and the account model is built from the record's first
 * account.
 */
using System;
using System.Collections.Generic;
using System.Web;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpo;
using WebOperator.Models;
using WebOperator.Helpers;
using System.ComponentModel.DataAnnotations;

namespace WebOperator.Models
{
      public class CityModel : _BaseModel<xpoCity>
      {
          /// <summary>
          /// Static, so one value is shared by every CityModel instance; it stays null until
          /// something assigns Cities.
          /// </summary>
          static IEnumerable<CityModel> cities;
          private string _name;
          private string _province;
          private string _country;
          private string _timezone;
          private string _district;
          private AccountModel _account;
          private xpoAccount _Account;
  
  
          public static IEnumerable<CityModel> Cities
          {
              set { cities = value; }
              get { return cities; }
          }
  
          

          [MaxLength(50)]
          public string name
          {
              set { _name = value; }
              get { return _name; }
          }

          /// <summary>
          /// MaxLength only annotates the property; the setter accepts longer strings, so the limit
          /// applies only where data annotations are validated.
          /// </summary>
          [MaxLength(2)]
          public string province
          {
              set { _province = value; }
              get { return _province; }
          }

          [MaxLength(2)]
          
          public string country
          {
              set { _country = value; }
              get { return _country; }
          }

          [MaxLength(50)]
          public string timezone
          {
              set { _timezone = value; }
              get { return _timezone; }
          }
          [MaxLength(50)]
          public string district
          {
              set { _district = value; }
              get { return _district; }
          }

          
          public AccountModel account
          {
              set { _account = value; }
              get { return _account; }
          }
  
          /// <summary>
          /// This is separate from the lowercase account property: it holds a raw xpoAccount, and
          /// GetData never sets it.
          /// </summary>
          public xpoAccount Account
          {
              set { _Account = value; }
              get { return _Account; }
          }
  
          public override void GetData(xpoCity model)
          {
              base.GetData(model);
              this.name = model.name;
              this.province = model.province;
              this.country = model.country;
              this.timezone = model.timezone;
              this.district = model.district;
              // A new AccountModel is always created, so a city with no accounts still gets an
              // empty, non-null account. Only Accounts[0] is copied, and any further accounts are
              // ignored.
              this.account = new AccountModel();
              if (model.Accounts.Count > 0)
                  this.account.GetData(model.Accounts[0]);
          }
  
      }
}
