/*
 * Maps an xpoAccount record into a flat view model: GetData copies the identity, names, city and
 * disable period onto settable properties. The city is kept both as the record object and as a
 * numeric id. GetData does not fill the CityModel or the groups list, so other code must set them.
 */
using System;
using System.Collections.Generic;
using System.Web;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpo;

public class AccountModel:_BaseModel<QuariNex.XpoData.Elnenix.xpoAccount>
{
    private string _accountname = null;
    private string _firstname = null;
    private string _lastname = null;
    private long _cityid = 0;
    private CityModel _city = null;
    private IEnumerable<GroupModel> _groups;
    private DateTime? _disablestart = null;
    private DateTime? _disableend = null;
    private string _disablenotes = null;
    private xpoCity _City = null;

    public string accountname
    {
        get { return _accountname; }
        set { _accountname = value; }
    }

    public string firstname
    {
        get { return _firstname; }
        set { _firstname = value; }
    }

    public string lastname
    {
        get { return _lastname; }
        set { _lastname = value; }
    }

    public long cityid
    {
        get { return _cityid; }
        set { _cityid = value; }
    }

    public CityModel city
    {
        get { return _city; }
        set { _city = value; }
    }

    public IEnumerable<GroupModel> groups
    {
        get { return _groups; }
        set { _groups = value; }
    }

    public DateTime? disablestart
    {
        get { return _disablestart; }
        set { _disablestart = value; }
    }

    public DateTime? disableend
    {
        get { return _disableend; }
        set { _disableend = value; }
    }

    public string disablenotes
    {
        get { return _disablenotes; }
        set { _disablenotes = value; }
    }

    public xpoCity City
    {
        get { return _City; }
        set { _City = value; }
    }

    public override void GetData(xpoAccount model)
    {
        // The base mapping runs even when model is null; only the copying below is skipped.
        base.GetData(model);
        if (model == null) return;
        // The view model's Id takes the account number, not another key.
        Id = model.accountnumber;
        accountname = model.accountname;
        firstname = model.firstname;
        lastname = model.lastname;
        City = model.City;
        // A record without a City gives cityid 0 here instead of a null dereference.
        cityid = model.City == null ? 0 : model.City.cityid;
        // The disable dates stay null when the record has none.
        disablestart = model.disablestart;
        disableend = model.disableend;
        disablenotes = model.disablenotes;
    }
}
