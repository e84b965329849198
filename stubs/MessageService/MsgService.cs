// Stands in for the remote message service, which can't be had here: only the two operations that
// this project calls, over events and e-mail settings held in memory or loaded from a JSON file.

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using SCM.Message.DTO.EmailSetting;
using SCM.Message.DTO.RegEvent;

namespace MessageService;

/// <summary>
/// The message service's registered events and tenants' e-mail settings, answering the event query and the e-mail settings call.
/// </summary>
public class MsgService
{
    public MsgService(List<DTOQueryRegEvent> regEvents, Dictionary<string, DTOEditEmailSetting> emailSettings)
    {
        RegEvents = regEvents;
        EmailSettings = emailSettings;
    }

    public List<DTOQueryRegEvent> RegEvents { get; }

    public Dictionary<string, DTOEditEmailSetting> EmailSettings { get; }

    /// <summary>
    /// Loads {"RegEvents": [...], "EmailSettings": {"ttid": {...}}}, property names as in the DTOs.
    /// </summary>
    public static MsgService Load(string path)
    {
        return JsonSerializer.Deserialize<MsgService>(File.ReadAllText(path))
            ?? throw new InvalidDataException($"{path} holds no message data.");
    }

    /// <summary>
    /// The events that meet every condition, then the page that PageInfo names.
    /// </summary>
    public List<DTOQueryRegEvent> GetQueryRegEvents(ref SearchParameters searchParameters)
    {
        var conditions = searchParameters.QueryModel.Items;
        var page = searchParameters.PageInfo;
        return RegEvents.Where(row => conditions.All(condition => Meets(row, condition)))
            .Skip((page.CurrentPage - 1) * page.PageSize)
            .Take(page.PageSize)
            .ToList();
    }

    public DTOEditEmailSetting? GetEmailSetting(string ttid)
    {
        return EmailSettings.GetValueOrDefault(ttid);
    }

    private static bool Meets(DTOQueryRegEvent row, ConditionItem condition)
    {
        var column = typeof(DTOQueryRegEvent).GetProperty(condition.Field)
            ?? throw new ArgumentException($"Registered events have no column {condition.Field}.");
        var value = column.GetValue(row);
        return condition.Method == QueryMethod.In
            ? ((IEnumerable)condition.Value).Cast<object>().Contains(value)
            : Equals(value, condition.Value);
    }
}
