/*
 * Carries one status snapshot as a protobuf message: two 32-bit integers and seven doubles. It
 * uses the same encoding, copying, merging and equality scheme as LightingMsg. Serialization runs
 * WriteTo → WriteRawMessage → InternalWriteTo, and parsing runs MergeFrom(CodedInputStream) →
 * ReadRawMessage → InternalMergeFrom. Every field still at zero is skipped when writing, sizing,
 * hashing and merging, so a zero value cannot be told apart from one that was never sent.
 * Unrecognised tags are kept in _unknownFields and written after the known fields, and doubles are
 * compared by bit pattern rather than with ==.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
///系统状态消息
/// </summary>
public sealed partial class StatusMsg : pb::IMessage<StatusMsg>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; its factory creates an empty StatusMsg, which InternalMergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<StatusMsg> _parser = new pb::MessageParser<StatusMsg>(() => new StatusMsg());
  /// <summary>
  /// Stays null until parsing or merging meets a tag outside the nine handled below.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<StatusMsg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this type's descriptor by position 10 in the message types of
    // KIKAReflection.Descriptor; reflection and ToString's JSON output depend on it.
    get { return KIKAReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public StatusMsg() {
    OnConstruction();
  }

  /// <summary>
  /// Partial hook run by both constructors; with no implementing declaration, the compiler removes
  /// the call.
  /// </summary>
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public StatusMsg(StatusMsg other) : this() {
    // All nine fields are value types and are copied directly; only the unknown set needs a Clone,
    // so the two messages never share it.
    speed_ = other.speed_;
    rotAngle_ = other.rotAngle_;
    panAngle_ = other.panAngle_;
    distance_ = other.distance_;
    cameraStatus_ = other.cameraStatus_;
    gyroRollAngle_ = other.gyroRollAngle_;
    gyroPitchAngle_ = other.gyroPitchAngle_;
    gyroYawAngle_ = other.gyroYawAngle_;
    reserved_ = other.reserved_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public StatusMsg Clone() {
    return new StatusMsg(this);
  }

  /// <summary>Field number for the "speed" field.</summary>
  public const int SpeedFieldNumber = 1;
  /// <summary>
  /// Encoded as a varint under tag 8. A negative speed is sign-extended to ten bytes on the wire.
  /// </summary>
  private int speed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Speed {
    get { return speed_; }
    set {
      speed_ = value;
    }
  }

  /// <summary>Field number for the "rot_angle" field.</summary>
  public const int RotAngleFieldNumber = 2;
  /// <summary>
  /// Each double field is written as eight fixed bytes (wire type 1), whatever its value.
  /// </summary>
  private double rotAngle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double RotAngle {
    get { return rotAngle_; }
    set {
      rotAngle_ = value;
    }
  }

  /// <summary>Field number for the "pan_angle" field.</summary>
  public const int PanAngleFieldNumber = 3;
  private double panAngle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double PanAngle {
    get { return panAngle_; }
    set {
      panAngle_ = value;
    }
  }

  /// <summary>Field number for the "distance" field.</summary>
  public const int DistanceFieldNumber = 4;
  private double distance_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double Distance {
    get { return distance_; }
    set {
      distance_ = value;
    }
  }

  /// <summary>Field number for the "camera_status" field.</summary>
  public const int CameraStatusFieldNumber = 5;
  /// <summary>
  /// Encoded like Speed, as a varint, but under field number 5 and tag 40.
  /// </summary>
  private int cameraStatus_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CameraStatus {
    get { return cameraStatus_; }
    set {
      cameraStatus_ = value;
    }
  }

  /// <summary>Field number for the "gyro_roll_angle" field.</summary>
  public const int GyroRollAngleFieldNumber = 6;
  private double gyroRollAngle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double GyroRollAngle {
    get { return gyroRollAngle_; }
    set {
      gyroRollAngle_ = value;
    }
  }

  /// <summary>Field number for the "gyro_pitch_angle" field.</summary>
  public const int GyroPitchAngleFieldNumber = 7;
  private double gyroPitchAngle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double GyroPitchAngle {
    get { return gyroPitchAngle_; }
    set {
      gyroPitchAngle_ = value;
    }
  }

  /// <summary>Field number for the "gyro_yaw_angle" field.</summary>
  public const int GyroYawAngleFieldNumber = 8;
  private double gyroYawAngle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double GyroYawAngle {
    get { return gyroYawAngle_; }
    set {
      gyroYawAngle_ = value;
    }
  }

  /// <summary>Field number for the "reserved" field.</summary>
  public const int ReservedFieldNumber = 9;
  /// <summary>
  /// Despite its name, this is a regular field with number 9; it is written, read, merged and
  /// compared like the other doubles.
  /// </summary>
  private double reserved_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double Reserved {
    get { return reserved_; }
    set {
      reserved_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // A non-StatusMsg argument becomes null through the cast and compares unequal.
    return Equals(other as StatusMsg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(StatusMsg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Speed != other.Speed) return false;
    // The bitwise comparer treats NaN as equal to a NaN with identical bits, and treats 0.0 and
    // -0.0 as different values.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(RotAngle, other.RotAngle)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PanAngle, other.PanAngle)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Distance, other.Distance)) return false;
    if (CameraStatus != other.CameraStatus) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GyroRollAngle, other.GyroRollAngle)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GyroPitchAngle, other.GyroPitchAngle)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GyroYawAngle, other.GyroYawAngle)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Reserved, other.Reserved)) return false;
    // Unknown fields are compared last; two null sets are equal through object.Equals.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (Speed != 0) hash ^= Speed.GetHashCode();
    // -0.0 compares equal to 0D here and is skipped like 0.0. The two values then hash alike even
    // though Equals separates them, which hashing allows.
    if (RotAngle != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(RotAngle);
    if (PanAngle != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PanAngle);
    if (Distance != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Distance);
    if (CameraStatus != 0) hash ^= CameraStatus.GetHashCode();
    if (GyroRollAngle != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(GyroRollAngle);
    if (GyroPitchAngle != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(GyroPitchAngle);
    if (GyroYawAngle != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(GyroYawAngle);
    if (Reserved != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Reserved);
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (Speed != 0) {
      // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0.
      output.WriteRawTag(8);
      output.WriteInt32(Speed);
    }
    // -0.0 equals 0D in this test and is not written, so it comes back as 0.0 after a round trip.
    // NaN differs from 0D and is written.
    if (RotAngle != 0D) {
      // Tag 17 = 2 << 3 | 1, which is field 2 as a fixed 64-bit value. Tags 25, 33, 49, 57, 65 and
      // 73 follow the same rule for fields 3, 4, 6, 7, 8 and 9.
      output.WriteRawTag(17);
      output.WriteDouble(RotAngle);
    }
    if (PanAngle != 0D) {
      output.WriteRawTag(25);
      output.WriteDouble(PanAngle);
    }
    if (Distance != 0D) {
      output.WriteRawTag(33);
      output.WriteDouble(Distance);
    }
    if (CameraStatus != 0) {
      // Tag 40 = 5 << 3 | 0, the varint form for field 5.
      output.WriteRawTag(40);
      output.WriteInt32(CameraStatus);
    }
    if (GyroRollAngle != 0D) {
      output.WriteRawTag(49);
      output.WriteDouble(GyroRollAngle);
    }
    if (GyroPitchAngle != 0D) {
      output.WriteRawTag(57);
      output.WriteDouble(GyroPitchAngle);
    }
    if (GyroYawAngle != 0D) {
      output.WriteRawTag(65);
      output.WriteDouble(GyroYawAngle);
    }
    if (Reserved != 0D) {
      output.WriteRawTag(73);
      output.WriteDouble(Reserved);
    }
    if (_unknownFields != null) {
      // Unknown fields go after all known fields, in the order they were stored.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Speed != 0) {
      // Every tag here is below 128, so each takes one byte. For example, a speed of 1 adds 1 + 1
      // = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Speed);
    }
    if (RotAngle != 0D) {
      // One tag byte plus eight payload bytes. For example, Speed 1 and RotAngle 2.5 with
      // everything else zero give 2 + 9 = 11 bytes.
      size += 1 + 8;
    }
    if (PanAngle != 0D) {
      size += 1 + 8;
    }
    if (Distance != 0D) {
      size += 1 + 8;
    }
    if (CameraStatus != 0) {
      // A negative CameraStatus adds 1 + 10 = 11 bytes, because the varint is sign-extended.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CameraStatus);
    }
    if (GyroRollAngle != 0D) {
      size += 1 + 8;
    }
    if (GyroPitchAngle != 0D) {
      size += 1 + 8;
    }
    if (GyroYawAngle != 0D) {
      size += 1 + 8;
    }
    if (Reserved != 0D) {
      size += 1 + 8;
    }
    if (_unknownFields != null) {
      // This must stay in step with InternalWriteTo, which also appends the unknown set, or the
      // size would not match the bytes written.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(StatusMsg other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only nonzero values overwrite, so merging cannot reset a field back to zero.
    if (other.Speed != 0) {
      Speed = other.Speed;
    }
    if (other.RotAngle != 0D) {
      RotAngle = other.RotAngle;
    }
    if (other.PanAngle != 0D) {
      PanAngle = other.PanAngle;
    }
    if (other.Distance != 0D) {
      Distance = other.Distance;
    }
    if (other.CameraStatus != 0) {
      CameraStatus = other.CameraStatus;
    }
    if (other.GyroRollAngle != 0D) {
      GyroRollAngle = other.GyroRollAngle;
    }
    if (other.GyroPitchAngle != 0D) {
      GyroPitchAngle = other.GyroPitchAngle;
    }
    if (other.GyroYawAngle != 0D) {
      GyroYawAngle = other.GyroYawAngle;
    }
    if (other.Reserved != 0D) {
      Reserved = other.Reserved;
    }
    // Unknown fields from other are added to this message's set, which is created if it is still
    // null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
    // keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are kept with their payload rather than causing an error.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Speed = input.ReadInt32();
          break;
        }
        // If field 2 arrives as a varint, its tag is 16 rather than 17. It then falls to the
        // default branch and is kept as unknown; the same holds for every field received with a
        // different wire type.
        case 17: {
          RotAngle = input.ReadDouble();
          break;
        }
        case 25: {
          PanAngle = input.ReadDouble();
          break;
        }
        case 33: {
          Distance = input.ReadDouble();
          break;
        }
        case 40: {
          // CameraStatus is read as a varint int32, the same as Speed under case 8.
          CameraStatus = input.ReadInt32();
          break;
        }
        case 49: {
          GyroRollAngle = input.ReadDouble();
          break;
        }
        case 57: {
          GyroPitchAngle = input.ReadDouble();
          break;
        }
        case 65: {
          GyroYawAngle = input.ReadDouble();
          break;
        }
        case 73: {
          // Field 9 is the last known field; any higher field number goes to the default branch.
          Reserved = input.ReadDouble();
          break;
        }
      }
    }
  }

}
#endregion
