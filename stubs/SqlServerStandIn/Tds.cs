// SQL Server stand-in (test tool, not a SQL Server): the TDS 7.4 packet layer, the response token
// writer and the encoding of typed values for the System.Data.SqlClient of Mono.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// One request message: its packet type, whether the first packet asked for a session reset,
    /// and the joined packet bodies.
    /// </summary>
    internal sealed class TdsMessage
    {
        public byte Type;
        public bool Reset;
        public bool ResetKeepTransaction;
        public byte[] Body;
    }

    /// <summary>
    /// Reads request messages from the socket and writes response messages split into packets.
    /// </summary>
    internal sealed class TdsStream
    {
        private readonly Stream _stream;

        public TdsStream(Stream stream)
        {
            _stream = stream;
        }

        /// <summary>
        /// Negotiated packet size (LOGIN7), used to split responses.
        /// </summary>
        public int PacketSize { get; set; } = 4096;

        /// <summary>
        /// Reads packets until one has the EOM bit; null at the end of the stream.
        /// </summary>
        public TdsMessage Read()
        {
            MemoryStream body = new MemoryStream();
            TdsMessage message = null;
            byte[] header = new byte[8];
            while (true)
            {
                if (!ReadExactly(header, 8)) return null;
                int length = (header[2] << 8) | header[3];
                byte[] data = new byte[Math.Max(0, length - 8)];
                if (!ReadExactly(data, data.Length)) return null;
                if (message == null)
                {
                    message = new TdsMessage { Type = header[0], Reset = (header[1] & 0x18) != 0, ResetKeepTransaction = (header[1] & 0x10) != 0 };
                }
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            message.Body = body.ToArray();
            return message;
        }

        /// <summary>
        /// Writes one response message (type 0x04), EOM on its last packet.
        /// </summary>
        public void Write(byte[] data)
        {
            int chunk = Math.Max(512, PacketSize) - 8;
            int offset = 0;
            byte packetId = 1;
            do
            {
                int count = Math.Min(chunk, data.Length - offset);
                bool last = offset + count >= data.Length;
                byte[] packet = new byte[count + 8];
                // Bytes 4 and 5, the SPID, are left 0 in every packet, while SQL Server puts the
                // session's SPID there.
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((count + 8) >> 8);
                packet[3] = (byte)(count + 8);
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, count);
                _stream.Write(packet, 0, packet.Length);
                offset += count;
            }
            while (offset < data.Length);
            _stream.Flush();
        }

        private bool ReadExactly(byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = _stream.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }
    }

    /// <summary>
    /// TYPE_INFO of a column, parameter or output value.
    /// </summary>
    internal sealed class TdsType
    {
        public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, DecimalN = 0x6A, NumericN = 0x6C, MoneyN = 0x6E,
            DateTimeN = 0x6F, Guid = 0x24, NVarChar = 0xE7, NChar = 0xEF, VarChar = 0xA7, Char = 0xAF,
            VarBinary = 0xA5, Binary = 0xAD, NText = 0x63, Text = 0x23, Image = 0x22, Date = 0x28, Time = 0x29,
            DateTime2 = 0x2A, DateTimeOffset = 0x2B;

        /// <summary>
        /// SQL_Latin1_General_CP1_CI_AS.
        /// </summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public byte Code;

        /// <summary>
        /// Byte length of fixed N types, maximum byte length of strings and binaries (0xFFFF = MAX).
        /// </summary>
        public int Length;

        public byte Precision;
        public byte Scale;

        public TdsType(byte code, int length, byte precision = 0, byte scale = 0)
        {
            Code = code;
            Length = length;
            Precision = precision;
            Scale = scale;
        }

        public bool IsPlp => (Code == NVarChar || Code == VarChar || Code == VarBinary) && Length == 0xFFFF;

        /// <summary>
        /// The type used to send a value back to a parameter of this type (output parameters):
        /// types this stand-in does not write are sent as a type the client converts from.
        /// </summary>
        public TdsType ForOutput()
        {
            switch (Code)
            {
                case NumericN: return new TdsType(DecimalN, 17, 38, Scale);
                case DecimalN: return new TdsType(DecimalN, 17, 38, Scale);
                // Date outputs go back as DATETIME. Its SqlDateTime encoding keeps time only to
                // 1/300 second, throws for dates before 1753 and drops a DATETIMEOFFSET's offset,
                // where SQL Server returns the declared type.
                case Date: case DateTime2: case DateTimeOffset: return new TdsType(DateTimeN, 8);
                case NText: case Text: case Time: return new TdsType(NVarChar, 0xFFFF);
                case Image: return new TdsType(VarBinary, 0xFFFF);
                case NChar: case VarChar: case Char: return new TdsType(NVarChar, Length == 0xFFFF ? 0xFFFF : Math.Min(8000, Length * 2));
                case Binary: return new TdsType(VarBinary, Length);
                default: return this;
            }
        }
    }

    /// <summary>
    /// Builds a response message: little-endian values and the tokens the client reads.
    /// </summary>
    internal sealed class TdsWriter
    {
        private readonly MemoryStream _buffer = new MemoryStream();
        private long _lastDoneStatus = -1;

        public byte[] ToArray() => _buffer.ToArray();

        public void Byte(byte value) => _buffer.WriteByte(value);
        public void Bytes(byte[] value) => _buffer.Write(value, 0, value.Length);
        public void UShort(int value) => Bytes(BitConverter.GetBytes((ushort)value));
        public void Int(int value) => Bytes(BitConverter.GetBytes(value));
        public void Long(long value) => Bytes(BitConverter.GetBytes(value));

        public void BVarChar(string value)
        {
            Byte((byte)value.Length);
            Bytes(Encoding.Unicode.GetBytes(value));
        }

        public void UsVarChar(string value)
        {
            UShort(value.Length);
            Bytes(Encoding.Unicode.GetBytes(value));
        }

        /// <summary>
        /// A token with a USHORT length written once its body is done.
        /// </summary>
        public void Token(byte token, Action body)
        {
            Byte(token);
            long at = _buffer.Position;
            UShort(0);
            body();
            long end = _buffer.Position;
            _buffer.Position = at;
            UShort((int)(end - at - 2));
            _buffer.Position = end;
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Token(0xE3, () => { Byte(type); BVarChar(newValue); BVarChar(oldValue); });
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Token(0xE3, () =>
            {
                Byte(type);
                Byte((byte)newValue.Length); Bytes(newValue);
                Byte((byte)oldValue.Length); Bytes(oldValue);
            });
        }

        public void Error(int number, byte severity, string message, byte state = 1, string procedure = "", int line = 1)
        {
            // The server name is always STANDIN and the line defaults to 1, where SQL Server
            // reports its own name and the line of the failing statement.
            Token(severity >= 11 ? (byte)0xAA : (byte)0xAB, () =>
            {
                Int(number); Byte(state); Byte(severity);
                UsVarChar(message); BVarChar("STANDIN"); BVarChar(procedure); Int(line);
            });
        }

        /// <summary>
        /// DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF). Each is written with DONE_MORE; the last
        /// one of the message loses it in <see cref="EndMessage"/>.
        /// </summary>
        public void Done(byte token, int status, int curCmd, long count)
        {
            Byte(token);
            _lastDoneStatus = _buffer.Position;
            UShort(status | 0x0001);
            UShort(curCmd);
            Long(count);
        }

        /// <summary>
        /// Clears DONE_MORE on the last DONE token, which ends the response for the client.
        /// </summary>
        public void EndMessage()
        {
            if (_lastDoneStatus < 0) Done(0xFD, 0, 0, 0);
            long end = _buffer.Position;
            _buffer.Position = _lastDoneStatus;
            int low = _buffer.ReadByte();
            _buffer.Position = _lastDoneStatus;
            Byte((byte)(low & ~0x01));
            _buffer.Position = end;
        }

        public void TypeInfo(TdsType type)
        {
            Byte(type.Code);
            switch (type.Code)
            {
                case TdsType.DecimalN:
                case TdsType.NumericN:
                    // The length byte is always 17 whatever the precision, and Value writes 17
                    // bytes to match. SQL Server sends 5, 9, 13 or 17 according to the precision.
                    Byte(17); Byte(type.Precision); Byte(type.Scale);
                    break;
                case TdsType.NVarChar:
                    // Every NVARCHAR column and value is described with this one collation, while
                    // SQL Server sends the collation of each column or value.
                    UShort(type.Length); Bytes(TdsType.Collation);
                    break;
                case TdsType.VarBinary:
                    UShort(type.Length);
                    break;
                default:
                    Byte((byte)type.Length);
                    break;
            }
        }

        public void ColMetadata(IList<string> names, IList<TdsType> types)
        {
            Byte(0x81);
            UShort(names.Count);
            for (int i = 0; i < names.Count; i++)
            {
                // Each column goes out with user type 0 and the nullable flag set, where SQL
                // Server sends the real column's nullability and flags.
                Int(0);
                UShort(0x0009);
                TypeInfo(types[i]);
                BVarChar(names[i]);
            }
        }

        public void Row(IList<TdsType> types, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < types.Count; i++) Value(types[i], values[i]);
        }

        public void ReturnValue(string name, TdsType type, object value)
        {
            Byte(0xAC);
            // The parameter ordinal is always 0, where SQL Server sends the parameter's position.
            UShort(0);
            BVarChar(name);
            Byte(0x01);
            Int(0);
            UShort(0x0009);
            TypeInfo(type);
            Value(type, value);
        }

        /// <summary>
        /// A value in the layout of its nullable type; the value must already be of the CLR type
        /// that <see cref="TdsCodec.Convert"/> gives for the type.
        /// </summary>
        public void Value(TdsType type, object value)
        {
            bool isNull = value == null || value is DBNull;
            switch (type.Code)
            {
                case TdsType.NVarChar:
                case TdsType.VarBinary:
                    byte[] bytes = isNull ? null : value is byte[] b ? b : Encoding.Unicode.GetBytes((string)value);
                    if (type.IsPlp)
                    {
                        if (bytes == null) { Long(-1); return; }
                        Long(bytes.Length);
                        if (bytes.Length > 0) { Int(bytes.Length); Bytes(bytes); }
                        Int(0);
                    }
                    else if (bytes == null) UShort(0xFFFF);
                    else { UShort(bytes.Length); Bytes(bytes); }
                    return;
            }
            if (isNull) { Byte(0); return; }
            switch (type.Code)
            {
                case TdsType.IntN:
                    Byte((byte)type.Length);
                    long l = System.Convert.ToInt64(value);
                    if (type.Length == 1) Byte((byte)l);
                    else if (type.Length == 2) UShort((int)l);
                    else if (type.Length == 4) Int((int)l);
                    else Long(l);
                    break;
                case TdsType.BitN:
                    Byte(1); Byte((bool)value ? (byte)1 : (byte)0);
                    break;
                case TdsType.FltN:
                    Byte((byte)type.Length);
                    if (type.Length == 4) Bytes(BitConverter.GetBytes(System.Convert.ToSingle(value)));
                    else Bytes(BitConverter.GetBytes(System.Convert.ToDouble(value)));
                    break;
                case TdsType.MoneyN:
                    long money = (long)decimal.Round((decimal)value * 10000m);
                    Byte((byte)type.Length);
                    if (type.Length == 4) Int((int)money);
                    else { Int((int)(money >> 32)); Int((int)money); }
                    break;
                case TdsType.DecimalN:
                case TdsType.NumericN:
                    SqlDecimal d = SqlDecimal.ConvertToPrecScale(new SqlDecimal((decimal)value), 38, type.Scale);
                    Byte(17); Byte(d.IsPositive ? (byte)1 : (byte)0);
                    foreach (int part in d.Data) Int(part);
                    break;
                case TdsType.DateTimeN:
                    SqlDateTime dt = new SqlDateTime((DateTime)value);
                    Byte(8); Int(dt.DayTicks); Int(dt.TimeTicks);
                    break;
                case TdsType.Guid:
                    Byte(16); Bytes(((System.Guid)value).ToByteArray());
                    break;
                default:
                    // Non-null values of any other type throw here, DATE, TIME and the
                    // fixed-length non-N types among them, while SQL Server sends them.
                    throw new NotSupportedException("type 0x" + type.Code.ToString("X2"));
            }
        }
    }

    /// <summary>
    /// Reads typed values out of an RPC request, and converts values to the CLR type a TDS type carries.
    /// </summary>
    internal static class TdsCodec
    {
        /// <summary>
        /// Reads TYPE_INFO and the value that follows it at <paramref name="pos"/>.
        /// </summary>
        public static object ReadValue(byte[] data, ref int pos, out TdsType type)
        {
            byte code = data[pos++];
            switch (code)
            {
                case TdsType.NVarChar:
                case TdsType.NChar:
                case TdsType.VarChar:
                case TdsType.Char:
                case TdsType.VarBinary:
                case TdsType.Binary:
                    {
                        int max = BitConverter.ToUInt16(data, pos); pos += 2;
                        bool isText = code != TdsType.VarBinary && code != TdsType.Binary;
                        if (isText) pos += 5;
                        type = new TdsType(code, max);
                        byte[] bytes;
                        if (max == 0xFFFF) bytes = ReadPlp(data, ref pos);
                        else
                        {
                            int len = BitConverter.ToUInt16(data, pos); pos += 2;
                            if (len == 0xFFFF) return DBNull.Value;
                            bytes = Slice(data, ref pos, len);
                        }
                        if (bytes == null) return DBNull.Value;
                        if (!isText) return bytes;
                        // Non-Unicode text is decoded with code page 1252 whatever collation the
                        // five skipped bytes name, while SQL Server decodes it by that collation.
                        return code == TdsType.NVarChar || code == TdsType.NChar ? Encoding.Unicode.GetString(bytes) : Encoding.GetEncoding(1252).GetString(bytes);
                    }
                case TdsType.NText:
                case TdsType.Text:
                case TdsType.Image:
                    {
                        int max = BitConverter.ToInt32(data, pos); pos += 4;
                        if (code != TdsType.Image) pos += 5;
                        type = new TdsType(code, max);
                        int len = BitConverter.ToInt32(data, pos); pos += 4;
                        if (len == -1) return DBNull.Value;
                        byte[] bytes = Slice(data, ref pos, len);
                        if (code == TdsType.Image) return bytes;
                        return code == TdsType.NText ? Encoding.Unicode.GetString(bytes) : Encoding.GetEncoding(1252).GetString(bytes);
                    }
                case TdsType.DecimalN:
                case TdsType.NumericN:
                    {
                        pos++;
                        type = new TdsType(code, 17, data[pos++], data[pos++]);
                        int len = data[pos++];
                        if (len == 0) return DBNull.Value;
                        bool positive = data[pos] == 1;
                        // If the magnitude or 10^scale exceeds System.Decimal's range, the cast
                        // throws OverflowException, although DECIMAL(38) allows such values in SQL
                        // Server.
                        BigInteger magnitude = new BigInteger(Slice(data, ref pos, len).AsSpan(1), isUnsigned: true);
                        decimal d = (decimal)magnitude / (decimal)BigInteger.Pow(10, type.Scale);
                        return positive ? d : -d;
                    }
                case TdsType.Date:
                case TdsType.Time:
                case TdsType.DateTime2:
                case TdsType.DateTimeOffset:
                    {
                        byte scale = code == TdsType.Date ? (byte)0 : data[pos++];
                        type = new TdsType(code, 0, 0, scale);
                        int len = data[pos++];
                        if (len == 0) return DBNull.Value;
                        byte[] bytes = Slice(data, ref pos, len);
                        int timeLen = code == TdsType.Date ? 0 : scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        long time = 0;
                        for (int i = timeLen - 1; i >= 0; i--) time = (time << 8) | bytes[i];
                        for (int i = scale; i < 7; i++) time *= 10;
                        if (code == TdsType.Time) return new TimeSpan(time).ToString();
                        int days = bytes[timeLen] | (bytes[timeLen + 1] << 8) | (bytes[timeLen + 2] << 16);
                        DateTime value = new DateTime(time).AddDays(days);
                        // The offset is added to the UTC time and then dropped, so a
                        // DATETIMEOFFSET parameter becomes a local DateTime with no offset, unlike
                        // SQL Server, which keeps the offset.
                        if (code == TdsType.DateTimeOffset) value = value.AddMinutes(BitConverter.ToInt16(bytes, timeLen + 3));
                        return value;
                    }
                default:
                    {
                        int length = data[pos++];
                        type = new TdsType(code, length);
                        int len = data[pos++];
                        if (len == 0) return DBNull.Value;
                        byte[] b = Slice(data, ref pos, len);
                        switch (code)
                        {
                            case TdsType.IntN:
                                return len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b, 0) : len == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                            case TdsType.BitN:
                                return b[0] != 0;
                            case TdsType.FltN:
                                return len == 4 ? BitConverter.ToSingle(b, 0) : (object)BitConverter.ToDouble(b, 0);
                            case TdsType.MoneyN:
                                long money = len == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
                                return money / 10000m;
                            case TdsType.DateTimeN:
                                return len == 4
                                    ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                                    : new SqlDateTime(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4)).Value;
                            case TdsType.Guid:
                                return new System.Guid(b);
                        }
                        throw new NotSupportedException("parameter type 0x" + code.ToString("X2"));
                    }
            }
        }

        private static byte[] ReadPlp(byte[] data, ref int pos)
        {
            long total = BitConverter.ToInt64(data, pos); pos += 8;
            if (total == -1) return null;
            MemoryStream bytes = new MemoryStream();
            while (true)
            {
                int chunk = BitConverter.ToInt32(data, pos); pos += 4;
                if (chunk == 0) break;
                bytes.Write(data, pos, chunk);
                pos += chunk;
            }
            return bytes.ToArray();
        }

        private static byte[] Slice(byte[] data, ref int pos, int len)
        {
            byte[] bytes = new byte[len];
            Buffer.BlockCopy(data, pos, bytes, 0, len);
            pos += len;
            return bytes;
        }

        /// <summary>
        /// Converts a SQLite or parameter value to the CLR type the TDS type is written from
        /// (FormatException or InvalidCastException when it does not fit).
        /// </summary>
        public static object Convert(TdsType type, object value)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            IFormatProvider inv = System.Globalization.CultureInfo.InvariantCulture;
            switch (type.Code)
            {
                case TdsType.IntN:
                    long l = value is string s ? long.Parse(s, inv) : System.Convert.ToInt64(value, inv);
                    if (type.Length == 4) return checked((int)l);
                    if (type.Length == 2) return checked((short)l);
                    if (type.Length == 1) return checked((byte)l);
                    return l;
                case TdsType.BitN:
                    return value is string t ? (t == "1" || bool.Parse(t)) : System.Convert.ToInt64(value, inv) != 0;
                case TdsType.FltN:
                    return System.Convert.ToDouble(value, inv);
                case TdsType.DecimalN:
                case TdsType.NumericN:
                case TdsType.MoneyN:
                    return value is string m ? decimal.Parse(m, System.Globalization.NumberStyles.Float, inv) : System.Convert.ToDecimal(value, inv);
                case TdsType.DateTimeN:
                    return value is DateTime ? value : DateTime.Parse((string)value, inv);
                case TdsType.Guid:
                    return value is System.Guid ? value : value is byte[] g ? new System.Guid(g) : System.Guid.Parse((string)value);
                case TdsType.VarBinary:
                    return (byte[])value;
                default:
                    if (value is bool flag) return flag ? "1" : "0";
                    if (value is DateTime date) return date.ToString("yyyy-MM-dd HH:mm:ss.fff", inv);
                    if (value is byte[]) throw new InvalidCastException();
                    return System.Convert.ToString(value, inv);
            }
        }
    }
}
