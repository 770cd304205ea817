namespace NorreLia.Application
{
    using System.Collections.Generic;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using NorreLia.Data;
    using DatabaseServices = Autodesk.AutoCAD.DatabaseServices;

    /// <summary>
    /// Предоставляет методы расширения для типов данных XDATA.
    /// </summary>
    public static class XDataExtention
    {
        /// <summary>
        /// Возвращает типизированное значение объекта, из типизированного значения XDATA.
        /// </summary>
        /// <param name="typedValue">Типизированное значение XDATA.</param>
        /// <param name="database">База данных документа Autodesk.(результат запроса свойства <see cref="Document.Database"/>).</param>
        /// <returns>Возвращает типизированное значение объекта, из типизированного значения XDATA.</returns>
        private static object ToXDataObject(this DatabaseServices.TypedValue typedValue, object database)
        {
            // Codes 1070 and 1071 both come back as int, so a 1070 value that is read and then
            // written again is stored as 1071. Any other code yields null, and the caller still
            // adds that null, which keeps each value at its position within its group.
            object outputValue = null;
            switch (typedValue.TypeCode)
            {
                case 1000:
                    outputValue = typedValue.Value.ToString();
                    break;
                case 1070:
                    outputValue = typedValue.Value.To<int>();
                    break;
                case 1071:
                    outputValue = typedValue.Value.To<int>();
                    break;
                case 1040:
                    outputValue = typedValue.Value.To<double>();
                    break;
                case 1013:
                    // ToPoint turns the AutoCAD Point3d into the add-in's own point type.
                    outputValue = ((Point3d)typedValue.Value).ToPoint();
                    break;
                case 1005:
                    // The handle string is resolved against the supplied database, so the database
                    // must be the one that owns the object.
                    outputValue = Handle.From(typedValue.Value.ToString(), database);
                    break;
                default:
                    outputValue = null;
                    break;
            }
            return outputValue;
        }

        /// <summary>
        /// Возвращает значение XDATA, из типизированного значения объекта.
        /// </summary>
        /// <param name="item">Типизированное значение объекта.</param>
        /// <returns>Возвращает значение XDATA, из типизированного значения объекта.</returns>
        private static DatabaseServices.TypedValue ToXDataValue(this object item)
        {
            DatabaseServices.TypedValue value;
            // The type is compared exactly, so a subclass of Handle is not caught here and ends up
            // stored as text. Item must not be null, because GetType is called on it.
            if (item.GetType() == typeof(Handle))
            {
                value = new DatabaseServices.TypedValue(1005, ((Handle)item).Refrence);
            }
            else
            {
                switch (item)
                {
                    case int _:
                        // Integers are always written as 1071. Values such as long or float go to
                        // the default branch and are saved as their ToString text.
                        value = new DatabaseServices.TypedValue(1071, (int)item);
                        break;
                    case double _:
                        value = new DatabaseServices.TypedValue(1040, (double)item);
                        break;
                    case Point point:
                        value = new DatabaseServices.TypedValue(1013, point.Refrence);
                        break;
                    default:
                        value = new DatabaseServices.TypedValue(1000, item.ToString());
                        break;
                }
            }
            return value;
        }

        /// <summary>
        /// Устанавливает значение XDATA объекта.
        /// </summary>
        /// <param name="source">Объект XDATA(<see cref="NorreLia.Application.XData"/>).</param>
        /// <param name="key">Ключ XDATA установленный при создании XDATA. Обычно используется имя приложения.</param>
        /// <param name="value">Значение XDATA.</param>
        internal static void Set(this object source, object key, object value)
        {
            DBObject dBObject = ((XData)source).DBObject;

            // Задаем объект автокада.
            DatabaseServices.DBObject objDb = dBObject.Refrence;

            // Задаем буфер результата, для промежуточного хранения данных XDATA.
            DatabaseServices.ResultBuffer resultBuffer = null;

            // Задаем объект типизированных значений коллекции объектов.
            IEnumerable<object> objects = value as IEnumerable<object>;
            // A string is IEnumerable<char>, not IEnumerable<object>, so it stays one value. For
            // example, "abc" is stored as one 1000 entry, not three.
            if (objects == null)
            {
                objects = new object[] { value };
            }

            #region Из источника получаем базу данных документа.
            // Задаем документ Autodesk.
            Document document = dBObject.Document ?? AutoCAD.Document;

            // Задаем базу данных документа Autodesk.
            Database database = document.Database;
            #endregion

            // Регистрируем приложение XDATA в базе данных документа.
            database.RegApps[(string)key] = new RegApp();

            // Задаем имеющиеся типизированные значения XDATA объекта.
            DatabaseServices.ResultBuffer xData = objDb.XData;
            DatabaseServices.TypedValue[] types = xData != null ? xData.AsArray() : new DatabaseServices.TypedValue[0];
            xData?.Dispose();

            // Преоброзуем в типизированные значения.
            resultBuffer = new DatabaseServices.ResultBuffer(types);

            // Добавляем ключ XDATA.
            resultBuffer.Add(new DatabaseServices.TypedValue((int)DxfCode.ExtendedDataRegAppName, key));

            // Добавляем типизированные значения XDATA в буфер.
            using (IEnumerator<object> enumerator = objects.GetEnumerator())
            {
                // Each element becomes one typed value after the 1001 key, in enumeration order.
                // Reading the group back returns them in that same order.
                while (enumerator.MoveNext())
                {
                    object v = enumerator.Current;
                    DatabaseServices.TypedValue item = v.ToXDataValue();
                    resultBuffer.Add(item);
                }
            }

            // Задаем свойству базы данных объекта значения из результирующего буфера 
            objDb.XData = resultBuffer;
            resultBuffer.Dispose();
        }

        /// <summary>
        /// Возвращает словарь коллекции XDATA объекта.
        /// </summary>
        /// <param name="source">Объект XDATA.</param>
        /// <returns>Возвращает словарь коллекции XDATA.</returns>
        public static Dictionary<string, object[]> ToDictionary(this XData source)
        {
            // Создаем словарь со строковым ключем и значениями, задающие XDATA объекта источника.
            Dictionary<string, object[]> output = new Dictionary<string, object[]>();

            // Задаем объект автокада.
            DatabaseServices.DBObject objDb = source.DBObject.Refrence;
            // With no XData the dictionary is returned empty rather than null.
            DatabaseServices.ResultBuffer xData = objDb.XData;
            if (xData != null)
            {
                DatabaseServices.TypedValue[] types = xData.AsArray();
                xData.Dispose();
                // Задаем словарь значениями из полученных данных XDATA объекта.
                output = types.ToDictionary(source.DBObject.Database);
            }
            return output;
        }

        /// <summary>
        /// Возвращает словарь ключей XDATA и массива указанных типизированных данных XDATA.
        /// </summary>
        /// <param name="source">Типизированные данные XDATA.</param>
        /// <param name="database">База данных документа Autodesk.(результат запроса свойства <see cref="Document.Database"/>).</param>
        /// <returns>Возвращает словарь ключей XDATA и массива указанных типизированных данных XDATA.</returns>
        private static Dictionary<string, object[]> ToDictionary(this object source, object database)
        {
            // Создаем пустой словарь с ключем в потоке chars и значениями из указанного массива объектов,
            // задающие XDATA.
            Dictionary<string, object[]> output = new Dictionary<string, object[]>();
            string key = string.Empty;
            List<object> value = new List<object>();
            foreach (DatabaseServices.TypedValue item in (DatabaseServices.TypedValue[])source)
            {
                // A 1001 entry closes the group before it and starts a new one. For example, 1001
                // A, 1000 x, 1001 B, 1070 5 gives {A:[x], B:[5]}.
                if (item.TypeCode == (short)DxfCode.ExtendedDataRegAppName)
                {
                    if (key != string.Empty)
                    {
                        // Dictionary.Add throws ArgumentException if the same application name
                        // appears twice in the buffer.
                        output.Add(key, value.ToArray());
                        value.Clear();
                    }
                    key = item.Value.ToString();
                }
                if (item.TypeCode != (short)DxfCode.ExtendedDataRegAppName)
                {
                    object typedObject = item.ToXDataObject(database);
                    value.Add(typedObject);
                }
            }
            // The last group is added only if it holds values. A group in the middle with no
            // values is still added, with an empty array.
            if (key != string.Empty && value.Count > 0)
            {
                output.Add(key, value.ToArray());
                value.Clear();
            }
            return output;
        }

        internal static object getXDataForApplication(this object source, object key)
        {
            DBObject dBObject = ((XData)source).DBObject;

            // Задаем базу данных объекта.
            Database database = dBObject.Database;

            DatabaseServices.DBObject objDb = dBObject.Refrence;
            // Задаем промежуточный буфер. Null here means the object carries no XData for this
            // application.
            DatabaseServices.ResultBuffer resultBuffer = objDb.GetXDataForApplication((string)key);
            if (resultBuffer == null) return null;
            // The buffer from GetXDataForApplication starts with this key's 1001 entry, so the
            // lookup finds it.
            var values = resultBuffer.AsArray().ToDictionary(database)[(string)key];
            resultBuffer.Dispose();
            // A group with one value is returned as that value, and larger groups as an object[].
            // For example, [5] gives 5, and [5, 7] gives the array.
            return values.Length == 1 ? values[0] : values;
        }
    }
}
