/*
 * Extends custom parameter info with an enum type and its member list for enum-valued parameters.
 */
using System;
using System.Collections.Generic;
using ZenteTec.Wpf.Extensions.Enums;

namespace ZenteTec.BimCore.Models.Parameters;

public class ParamInfoCustomEnum : ParamInfoCustom, IEnumParamInfo
{
    public Type EnumType { get; set; }
    public List<EnumerationMember> Members { get; set; }
}
