/*
 * Holds one location sample for an AndroidDeviceId as plain properties, with no validation.
 */
using System;

namespace Telbelor.Model.Data
{
//******************************************
// AndroidDevicesLocationInMoreTimes DATA
//******************************************	
public class AndroidDevicesLocationInMoreTimesDATA
{
//[Property]
/// AndroidDeviceId Property
private string _AndroidDeviceId;
public string AndroidDeviceId
{
get{ return _AndroidDeviceId; }
set { _AndroidDeviceId = value; }
}

        /// latitude Property
private decimal _latitude;
/// <summary>
/// Latitude and Longitude are decimals with no range check, so out-of-range coordinates are stored
/// as given, and both start at 0.
/// </summary>
public decimal Latitude
{
get{ return _latitude; }
set { _latitude = value; }
}

/// longitude Property
private decimal _longitude;
public decimal Longitude
{
get{ return _longitude; }
set { _longitude = value; }
}

        /// Provider Property
private string _Provider;
public string Provider
{
get{ return _Provider; }
set { _Provider = value; }
}

/// LocTime Property
private string _LocTime;
/// <summary>
/// LocTime is free text kept apart from the DateTime in LocDate, and nothing here parses it or
/// merges the two.
/// </summary>
public string LocTime
{
get{ return _LocTime; }
set { _LocTime = value; }
}

/// LocDate Property
private DateTime _LocDate;
public DateTime LocDate
{
get{ return _LocDate; }
set { _LocDate = value; }
}
}
}
