/*
 * Holds one 32-bit brightness value as a protobuf message and handles its wire encoding, copying,
 * merging and comparison. Writing goes WriteTo → CodedOutputStream.WriteRawMessage →
 * InternalWriteTo. Reading goes MergeFrom(CodedInputStream) → ReadRawMessage → InternalMergeFrom,
 * so those two internal methods hold the encoding rules. Tags the class does not recognise are
 * kept in _unknownFields while parsing and are written back after the known field, so they survive
 * a parse-and-reserialize round trip. A brightness of zero counts as unset: it is not written,
 * hashed or merged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class LightingMsg : pb::IMessage<LightingMsg>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory builds a fresh LightingMsg for each parse; InternalMergeFrom then
  /// fills that instance.
  /// </summary>
  private static readonly pb::MessageParser<LightingMsg> _parser = new pb::MessageParser<LightingMsg>(() => new LightingMsg());
  /// <summary>
  /// Stays null until a parse or merge meets a tag other than 8; every method that reads it either
  /// checks for null or passes it to an UnknownFieldSet helper.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<LightingMsg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this type's descriptor by position 11 in the message types of
    // KIKAReflection.Descriptor; reflection and the JSON text from ToString read field names
    // through it.
    get { return KIKAReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LightingMsg() {
    OnConstruction();
  }

  /// <summary>
  /// Partial hook called by every constructor, since the copy constructor chains to this(); with no
  /// implementing declaration, the compiler drops the call.
  /// </summary>
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LightingMsg(LightingMsg other) : this() {
    brightness_ = other.brightness_;
    // Cloning the unknown set keeps the copy and the original from sharing it; brightness is an
    // int, so it is already copied by value.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LightingMsg Clone() {
    return new LightingMsg(this);
  }

  /// <summary>Field number for the "brightness" field.</summary>
  public const int BrightnessFieldNumber = 1;
  private int brightness_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Brightness {
    get { return brightness_; }
    set {
      brightness_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // Any argument that is not a LightingMsg becomes null through the cast, so the result is
    // false.
    return Equals(other as LightingMsg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(LightingMsg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Brightness != other.Brightness) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Skipping a zero brightness keeps a default message's hash at 1; equal messages still hash
    // alike because Equals compares Brightness exactly.
    if (Brightness != 0) hash ^= Brightness.GetHashCode();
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
    if (Brightness != 0) {
      // Tag 8 is field 1 with the varint wire type (1 << 3 | 0). Zero is left out, so a default
      // message writes no bytes.
      output.WriteRawTag(8);
      output.WriteInt32(Brightness);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Brightness != 0) {
      // This is one byte for tag 8 plus the varint length. For example, 5 gives 1 + 1 = 2 and 300
      // gives 1 + 2 = 3. A negative value is sign-extended to 10 bytes and gives 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Brightness);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(LightingMsg other) {
    if (other == null) {
      return;
    }
    // A zero in other cannot overwrite a nonzero brightness here, because zero counts as unset.
    if (other.Brightness != 0) {
      Brightness = other.Brightness;
    }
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
    // ReadTag returns 0 at the end of the input, which ends the loop. If tag 8 appears twice, the
    // later value overwrites the earlier one.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any other tag is stored with its payload rather than rejected. This includes field 1
          // sent with a non-varint wire type, since its tag is then not 8.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Brightness = input.ReadInt32();
          break;
        }
      }
    }
  }

}
#endregion
