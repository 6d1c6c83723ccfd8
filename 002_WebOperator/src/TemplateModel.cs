/*
 * Defines view models, each derived from _BaseModel over one xpo persistence type, exposing entity
 * values as settable properties and declaring a GetData override that receives the entity.
 * PartitionZoneModel's GetData copies the zone's key, number, name, notes and partition into the
 * model. TimeslotModel adds value equality over its own fields.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QUABETRO_Web.Common;
using QUABETRO_Web.Helpers;
using QuariNex.Enums.Securithor;
using QuariNex.XpoData.Elnenix;

#endregion

public class TemplateNameModel : _BaseModel<xpoTemplateName>
{
    public string name { get; set; }

    public override void GetData(xpoTemplateName model)
    {
    }
}

public class TimeslotModel : _BaseModel<xpoTimeslot>
{
    public TimeslotModel()
    {
    }

    public TimeslotModel(xpoTimeslot t)
    {
    }

    public DateTime start { get; set; }

    public uint duration { get; }

    public DateTime end { get; set; }

    public int status { get; set; }
    public xpoSchedule Schedule { get; set; }

    public override void GetData(xpoTimeslot model)
    {
    }

    public byte resourceid { get; set; }

    #region Equals

    public override bool Equals(object obj)
    {
        // The as-cast yields null for a null argument and for any object that is not a
        // TimeslotModel, so both cases return false.
        var other = obj as TimeslotModel;
        if (other == null)
            return false;
        // The static object.Equals call treats two null schedules as equal and otherwise defers to
        // the schedule's own Equals.
        return start == other.start && end == other.end && duration == other.duration &&
               status == other.status && resourceid == other.resourceid && Equals(Schedule, other.Schedule);
    }

    public override int GetHashCode()
    {
        // Hashes only start, end and resourceid, all of which Equals also compares, so any two
        // equal models produce the same hash.
        return start.GetHashCode() ^ end.GetHashCode() ^ resourceid.GetHashCode();
    }

    #endregion
}

public partial class UserModel : _BaseModel<xpoUser>
{
    /// <summary>
    /// DisplayName gives display-aware code a readable label instead of the lowercase property
    /// name.
    /// </summary>
    [DisplayName("First Name")]
    public string firstname { get; set; }
    [DisplayName("Last Name")]
    public string lastname { get; set; }
    public bool shared { get; set; }
    public string notes { get; set; }
    public string alarmcodes { get; set; }
    public string password { get; set; }
    public string keypadcode { get; set; }
    [DisplayName("Start Date")]
    public DateTime holidaystart { get; set; }

    [DisplayName("Ending Date")]
    public DateTime holidayend { get; set; }

    public bool restricted { get; set; }
    public bool haskeys { get; set; }

    public xpoPartition Partition { get; set; }
    public xpoSchedule Schedule { get; set; }

    public long? scheduleid { get; set; }

    public string schedulename { get; set; }

    public ScheduleModel selectedschedule { get; set; }

    public IEnumerable<ScheduleModel> restrictedschedules { get; set; }

    public IEnumerable<UserPhoneNumberModel> userphonenumbers { get; set; }

    public ScheduleModel GetSelectedSchedule(long? scheduleid)
    {
        return null;
    }

    public override void GetData(xpoUser model)
    {
    }
}

public partial class PartitionZoneModel : _BaseModel<xpoPartitionZone>
{
    public string zonenumber { get; set; }
    public string name { get; set; }
    public string notes { get; set; }

    public xpoPartition Partition { get; set; }

    public override void GetData(xpoPartitionZone model)
    {
        // The zone's partitionzoneid becomes the inherited Id, and its number field feeds
        // zonenumber.
        Id = model.partitionzoneid;
        zonenumber = model.number;
        name = model.name;
        notes = model.notes;
        Partition = model.Partition;
    }
}
