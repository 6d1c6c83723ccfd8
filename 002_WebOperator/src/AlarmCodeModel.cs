/*
 * Copies one alarm-code record and its related records into a form-bindable model, turning the
 * related rows into a priority number and nullable ids. GetData does the copy. The selected*
 * properties and the channel, attachment, action, schedule and push collections are not touched by
 * GetData; callers set them. The static constructor fills the type list once, and every instance
 * and request shares it.
 */
using QuariNex.XpoData.Elnenix;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;

public partial class AlarmCodeModel : _BaseModel<xpoAlarmCode>
{
    /// <summary>
    /// Related entity references, set by GetData; the camera is not read from the record itself but
    /// taken from its channel.
    /// </summary>
    xpoPriority _priority;
    xpoCamera _camera;
    xpoPartitionAttachment _partitionAttachment;
    xpoCameraChannel _channel;

    /// <summary>
    /// GetData never sets these, so they stay null until a caller assigns them.
    /// </summary>
    PartitionAttachmentModel _selectedAttachment;
    ScheduleModel _selectedSchedule;
    CameraChannelModel _selectedChannel;

    byte _type;
    string _code;
    string _description;
    string _notes;
    int _listorder;
    DateTime? _disablestart;
    DateTime? _disableend;
    bool _autoserviceorder;
    byte _autotype;
    /// <summary>
    /// Flattened keys for binding. If the related row is absent, GetData leaves 0 in the priority
    /// number and null in the three ids.
    /// </summary>
    long _prioritynumber;
    long? _scheduleid;
    long? _camerachannelid;
    long? _attachmentid;

    /// <summary>
    /// Static fields are shared by all instances. The static constructor fills _types once, before
    /// the type is first used.
    /// </summary>
    private static List<SelectListItem> _types;
    private static List<SelectListItem> _priorities;

    /// <summary>
    /// Lists of related models that callers assign; GetData leaves them unchanged.
    /// </summary>
    private IEnumerable<CameraChannelModel> _channels;
    private IEnumerable<PartitionAttachmentModel> _partitionattachments;
    private IEnumerable<ActionModel> _actions;
    private IEnumerable<ScheduleModel> _schedules;
    private IEnumerable<AlarmCodePushModel> _push;

    /// <summary>
    /// Runs once per application domain. Each call of the callback appends one item, with the
    /// string of gsw as Value and gsv as Text, so the list keeps the order of the calls.
    /// </summary>
    static AlarmCodeModel()
    {
        _types = new List<SelectListItem>();
        xpoEventCode.gtf(element =>
        {
            _types.Add(new SelectListItem
            {
                Value = element.gsw.ToString(),
                Text = element.gsv
            });
        });
    }

    public xpoPriority Priority
    {
        get { return _priority; }
        set { _priority = value; }
    }

    public xpoPartition Partition
    {
        get { return null; }
        set {}
    }

    public xpoCamera Camera
    {
        get { return _camera; }
        set { _camera = value; }
    }

    public xpoPartitionAttachment PartitionAttachment
    {
        get { return _partitionAttachment; }
        set { _partitionAttachment = value; }
    }

    public xpoCameraChannel Channel
    {
        get { return _channel; }
        set { _channel = value; }
    }

    public PartitionAttachmentModel selectedAttachment
    {
        get { return _selectedAttachment; }
        set { _selectedAttachment = value; }
    }

    public ScheduleModel selectedSchedule
    {
        get { return _selectedSchedule; }
        set { _selectedSchedule = value; }
    }
    
    public CameraChannelModel selectedChannel
    {
        get { return _selectedChannel; }
        set { _selectedChannel = value; }
    }

    public byte type
    {
        get { return _type; }
        set { _type = value; }
    }
    public string code
    {
        get { return _code; }
        set { _code = value; }
    }
    public string description
    {
        get { return _description; }
        set { _description = value; }
    }
    public string notes
    {
        get { return _notes; }
        set { _notes = value; }
    }
    public int listorder
    {
        get { return _listorder; }
        set { _listorder = value; }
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
    public bool autoserviceorder
    {
        get { return _autoserviceorder; }
        set { _autoserviceorder = value; }
    }
    public byte autotype
    {
        get { return _autotype; }
        set { _autotype = value; }
    }
    public long prioritynumber
    {
        get { return _prioritynumber; }
        set { _prioritynumber = value; }
    }
    public long? scheduleid
    {
        get { return _scheduleid; }
        set { _scheduleid = value; }
    }
    public long? camerachannelid
    {
        get { return _camerachannelid; }
        set { _camerachannelid = value; }
    }
    public long? attachmentid
    {
        get { return _attachmentid; }
        set { _attachmentid = value; }
    }

    /// <summary>
    /// Overwrites every scalar and reference field from the record. Each derived key is guarded so
    /// a missing relation gives a default rather than an exception. For example, a record with no
    /// channel leaves _channel, _camera and _camerachannelid all null.
    /// </summary>
    public override void GetData(xpoAlarmCode model)
    {
        _priority = model.Priority;
        // The code's camera is the camera of its channel.
        _camera = model.Channel == null ? null : model.Channel.Camera;
        _partitionAttachment = model.PartitionAttachment;
        _channel = model.Channel;
        _type = model.type;
        _code = model.code;
        _description = model.description;
        _notes = model.notes;
        _listorder = model.listorder;
        _disablestart = model.disablestart;
        _disableend = model.disableend;
        _autoserviceorder = model.autoserviceorder;
        _autotype = model.autotype;
        // A priority whose number is 5 gives 5, and a missing priority gives 0, so 0 also covers
        // the no-priority case.
        _prioritynumber = model.Priority == null ? 0 : model.Priority.prioritynumber;
        // The (long?) cast gives both branches of the conditional the same nullable type.
        _scheduleid = model.Schedule == null ? (long?)null : model.Schedule.scheduleid;
        _camerachannelid = model.Channel == null ? (long?)null : model.Channel.camerachannelid;
        _attachmentid = model.PartitionAttachment == null ? (long?)null : model.PartitionAttachment.attachmentid;
    }

    /// <summary>
    /// Only the class itself can replace the list; outside code can still change its items.
    /// </summary>
    public static List<SelectListItem> types
    {
        get { return _types; }
        private set { _types = value; }
    }

    public static List<SelectListItem> priorities
    {
        get { return _priorities; }
        private set { _priorities = value; }
    }

    /// <summary>
    /// Plain pass-through collections; they hold whatever the caller set, including null.
    /// </summary>
    public IEnumerable<CameraChannelModel> channels
    {
        get { return _channels; }
        set { _channels = value; }
    }

    public IEnumerable<PartitionAttachmentModel> partitionattachments
    {
        get { return _partitionattachments; }
        set { _partitionattachments = value; }
    }

    public IEnumerable<ActionModel> actions
    {
        get { return _actions; }
        set { _actions = value; }
    }

    public IEnumerable<ScheduleModel> schedules
    {
        get { return _schedules; }
        set { _schedules = value; }
    }

    public IEnumerable<AlarmCodePushModel> push
    {
        get { return _push; }
        set { _push = value; }
    }
}
