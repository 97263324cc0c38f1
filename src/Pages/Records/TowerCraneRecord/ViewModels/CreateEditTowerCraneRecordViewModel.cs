/*
 * Holds the labelled properties of one crane record: identifying text, crane geometry, live
 * readings, status codes, alarm and warning settings, and limit values. The only attributes are
 * Display names, with no Required, Range or format attributes. So any value that parses for a
 * property's type binds, including zero and negative numbers.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.TowerCrane.Web.Pages.Records.TowerCraneRecord.ViewModels;

public class CreateEditTowerCraneRecordViewModel
{
    /// <summary>
    /// Unlike CloseTime in the close view model, ServerTime has no DataType hint, so editors treat
    /// it as a full date and time.
    /// </summary>
    [Display(Name = "TowerCraneRecordServerTime")]
    public DateTime ServerTime { get; set; }

    [Display(Name = "TowerCraneRecordTowerNumber")]
    public string TowerNumber { get; set; }

    [Display(Name = "TowerCraneRecordCraneModel")]
    public string CraneModel { get; set; }

    /// <summary>
    /// From here on the measurements are doubles with no range attributes, so binding accepts zero
    /// and negative values, and this class never compares them to each other.
    /// </summary>
    [Display(Name = "TowerCraneRecordMultiple")]
    public double Multiple { get; set; }

    [Display(Name = "TowerCraneRecordReararmLength")]
    public double ReararmLength { get; set; }

    [Display(Name = "TowerCraneRecordForearmLength")]
    public double ForearmLength { get; set; }

    [Display(Name = "TowerCraneRecordArmHeight")]
    public double ArmHeight { get; set; }

    [Display(Name = "TowerCraneRecordMaxLiftingWeight")]
    public double MaxLiftingWeight { get; set; }

    /// <summary>
    /// LoadNum is the only integer among the readings, so a fractional input fails binding for this
    /// field.
    /// </summary>
    [Display(Name = "TowerCraneRecordLoadNum")]
    public int LoadNum { get; set; }

    [Display(Name = "TowerCraneRecordHeight")]
    public double Height { get; set; }

    [Display(Name = "TowerCraneRecordAmplitude")]
    public double Amplitude { get; set; }

    [Display(Name = "TowerCraneRecordRotation")]
    public double Rotation { get; set; }

    [Display(Name = "TowerCraneRecordWeight")]
    public double Weight { get; set; }

    [Display(Name = "TowerCraneRecordTorque")]
    public double Torque { get; set; }

    [Display(Name = "TowerCraneRecordWindspeed")]
    public double Windspeed { get; set; }

    [Display(Name = "TowerCraneRecordTilt")]
    public double Tilt { get; set; }

    [Display(Name = "TowerCraneRecordRope")]
    public double Rope { get; set; }

    [Display(Name = "TowerCraneRecordWightPercent")]
    public double WightPercent { get; set; }

    /// <summary>
    /// RelayStatus, AlarmReason and Status are bytes, so a bound value must lie between 0 and 255,
    /// and a larger number fails binding. Every alarm reason code listed on the record index page
    /// is at most 214, so each one fits.
    /// </summary>
    [Display(Name = "TowerCraneRecordRelayStatus")]
    public byte RelayStatus { get; set; }

    [Display(Name = "TowerCraneRecordAlarmReason")]
    public byte AlarmReason { get; set; }

    [Display(Name = "TowerCraneRecordStatus")]
    public byte Status { get; set; }

    /// <summary>
    /// The alarm settings from here and the warning settings from LevelWarning run in the same
    /// order: level, Verital, weight, torque, speed, tilt. Nothing here checks one against its
    /// counterpart.
    /// </summary>
    [Display(Name = "TowerCraneRecordLevelAlarm")]
    public double LevelAlarm { get; set; }

    [Display(Name = "TowerCraneRecordVeritalAlarm")]
    public double VeritalAlarm { get; set; }

    [Display(Name = "TowerCraneRecordWeightAlarmRation")]
    public double WeightAlarmRation { get; set; }

    [Display(Name = "TowerCraneRecordTorqueAlarmRation")]
    public double TorqueAlarmRation { get; set; }

    [Display(Name = "TowerCraneRecordSpeedAlarm")]
    public double SpeedAlarm { get; set; }

    [Display(Name = "TowerCraneRecordTiltAlarm")]
    public double TiltAlarm { get; set; }

    [Display(Name = "TowerCraneRecordLevelWarning")]
    public double LevelWarning { get; set; }

    [Display(Name = "TowerCraneRecordVeritalWarning")]
    public double VeritalWarning { get; set; }

    [Display(Name = "TowerCraneRecordWeightWarnRation")]
    public double WeightWarnRation { get; set; }

    [Display(Name = "TowerCraneRecordTorQueWarnRation")]
    public double TorQueWarnRation { get; set; }

    [Display(Name = "TowerCraneRecordSpeedWarn")]
    public double SpeedWarn { get; set; }

    [Display(Name = "TowerCraneRecordTiltWarn")]
    public double TiltWarn { get; set; }

    /// <summary>
    /// DeviceIp and SensorStatus are plain strings with no format check, so any text, or null,
    /// binds.
    /// </summary>
    [Display(Name = "TowerCraneRecordDeviceIp")]
    public string DeviceIp { get; set; }

    [Display(Name = "TowerCraneRecordTopHeight")]
    public double TopHeight { get; set; }

    [Display(Name = "TowerCraneRecordSensorStatus")]
    public string SensorStatus { get; set; }

    /// <summary>
    /// The limits are independent doubles, and nothing here checks TopLimit against LowLimit,
    /// NearLimit against FarLimit, or StartLimit against EndLimit.
    /// </summary>
    [Display(Name = "TowerCraneRecordTopLimit")]
    public double TopLimit { get; set; }

    [Display(Name = "TowerCraneRecordLowLimit")]
    public double LowLimit { get; set; }

    [Display(Name = "TowerCraneRecordNearLimit")]
    public double NearLimit { get; set; }

    [Display(Name = "TowerCraneRecordFarLimit")]
    public double FarLimit { get; set; }

    [Display(Name = "TowerCraneRecordStartLimit")]
    public double StartLimit { get; set; }

    [Display(Name = "TowerCraneRecordEndLimit")]
    public double EndLimit { get; set; }
}
