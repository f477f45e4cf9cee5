/*
 * Records errors as XML files under ExMsg.FilePath. An index, list.xml, holds an MSEx root with
 * one exmonth element per month (id yyyyMM); each exmonth holds one exday element per day (id
 * yyyyMMdd), whose method attribute names that day's file. Each day file, yyyyMMdd.xml with a root
 * element, holds one Err element per recorded error, numbered by NextErrID. Both DealError
 * overloads ensure the folder and index exist, register today in the index, then append to today's
 * file, all under one static lock. DeleteErr and DeleteErrSingle later remove days, months or
 * single entries.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Threading;

namespace WELVIVO.Framework.MSException
{
    public class ErrDealLogFile : ErrDeal
    {
        /// <summary>
        /// Static, so every instance in the process takes the same lock. Both DealError overloads
        /// hold it from the first directory check to the last save, so concurrent calls in one
        /// process cannot interleave their load-modify-save of list.xml or of the day file.
        /// </summary>
        private static readonly object SyncRoot = new object();
        /// <summary>
        /// Records only the static ExMsg fields, with no exception. Returns the ErrID given to the
        /// new Err element, or -1 if any step throws.
        /// </summary>
        public override int DealError()//日志文件记录错误信息
        {
            // Entered before the try, so the finally that exits the monitor only runs once the
            // lock is held.
            Monitor.Enter(SyncRoot);
            #region 保存到答题文件中
            string strListFilePath = string.Empty;       //日志文件列表pth统计 
            XmlDocument xmlList = new XmlDocument();//日志文件列表Dom节点
            XmlElement ModeList, ExDay;//节点，Err
            int IntCount = 0;
            string strHeadID = string.Empty;
            string strMonthName = string.Empty;
            XmlNode xmlNode = null;
            XmlNode hadNode = null;

            try
            {
                if (!Directory.Exists(ExMsg.FilePath))  //目录不存在
                {
                    Directory.CreateDirectory(ExMsg.FilePath);
                }
                // The index is always list.xml inside ExMsg.FilePath; DeleteErr looks for the same
                // name.
                strListFilePath = Path.Combine(ExMsg.FilePath, "list.xml");  //列表xml文件的位置（文件名为list.xml）
                // A new index gets a declaration, a comment and an empty MSEx root, so the Load
                // below succeeds and DocumentElement is not null.
                if (!File.Exists(strListFilePath))   //指定位置的列表文件如果不存在
                {
                    CreateListFile(strListFilePath);    //创建列表xml文件
                }
                xmlList.Load(strListFilePath);      //载入列表xml文件

                #region 处理日志头信息
                // Builds the month id as the year followed by a two-digit month. Month 3 is padded
                // to "03", giving yyyy03, while month 11 is appended as is, giving yyyy11. The day
                // is padded the same way below, so day ids are eight characters for a four-digit
                // year.
                if (DateTime.Now.Month >= 10)
                {
                    strHeadID = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString();
                }
                else
                {
                    strHeadID = DateTime.Now.Year.ToString() + "0" + DateTime.Now.Month.ToString();
                }
                strMonthName = DateTime.Now.Year.ToString() + "年" + DateTime.Now.Month.ToString()
                    + "月";
                // The id is inserted unquoted, so XPath compares the stored attribute numerically;
                // both sides use the same padded digits, so they match.
                xmlNode = xmlList.SelectSingleNode("//exmonth[@id=" + strHeadID + "]");
                // First error of a new month: adds the exmonth element and today's exday under it,
                // then saves the index at once.
                if (xmlNode == null)
                {//如果文件中不存在则创建
                    ModeList = CreateAppendElement(xmlList.DocumentElement, "exmonth", String.Empty);
                    ModeList.SetAttribute("id", strHeadID);
                    ModeList.SetAttribute("name", strMonthName);
                    ExDay = CreateAppendElement(ModeList, "exday", String.Empty);
                    if (DateTime.Now.Day >= 10)
                    {
                        ExDay.SetAttribute("id", strHeadID + DateTime.Now.Day.ToString());
                    }
                    else
                    {
                        ExDay.SetAttribute("id", strHeadID + "0" + DateTime.Now.Day.ToString());
                    }
                    ExDay.SetAttribute("name", DateTime.Now.Day.ToString() + "号");
                    // The method attribute is the day file's name, the day id plus .xml. DeleteErr
                    // reads it to find the file to delete.
                    ExDay.SetAttribute("method", ExDay.GetAttribute("id") + ".xml");
                    xmlList.Save(strListFilePath);
                }
                else
                {//如果文件中存在则客户端重新创建
                    // When the month is already listed, strHeadID is extended from the month id to
                    // the day id; for example, day 7 becomes yyyyMM07. The day is added only if no
                    // exday carries that id, so repeat calls on one day leave the index unchanged.
                    if (DateTime.Now.Day >= 10)
                    { strHeadID = strHeadID + DateTime.Now.Day.ToString(); }
                    else
                    { strHeadID = strHeadID + "0" + DateTime.Now.Day.ToString(); }
                    hadNode = xmlList.SelectSingleNode("//exday[@id=" + strHeadID + "]");
                    if (hadNode == null)
                    {
                        ExDay = CreateAppendElement(xmlNode, "exday", String.Empty);
                        ExDay.SetAttribute("id", strHeadID);
                        ExDay.SetAttribute("name", DateTime.Now.Day.ToString() + "号");
                        ExDay.SetAttribute("method", strHeadID + ".xml");
                        xmlList.Save(strListFilePath);
                    }
                }
                #endregion

                #region 处理日志文件信息
                // Rebuilds the same yyyyMMdd name, so this path matches the method attribute
                // stored in the index. From here on, strListFilePath points at the day file, not
                // list.xml.
                strListFilePath = Path.Combine(ExMsg.FilePath, DateTime.Now.Year.ToString());
                if (DateTime.Now.Month >= 10)
                { strListFilePath = strListFilePath + DateTime.Now.Month.ToString(); }
                else
                { strListFilePath = strListFilePath + "0" + DateTime.Now.Month.ToString(); }
                if (DateTime.Now.Day >= 10)
                { strListFilePath = strListFilePath + DateTime.Now.Day.ToString() + ".xml"; }
                else
                { strListFilePath = strListFilePath + "0" + DateTime.Now.Day.ToString() + ".xml"; }
                if (!File.Exists(strListFilePath))
                {
                    CreateXmlFile(strListFilePath);
                }
                // The same XmlDocument is reused: Load replaces the index content with today's day
                // file.
                xmlList.Load(strListFilePath);
                // The Err element is appended before NextErrID runs. It has no ErrID yet, so
                // NextErrID skips it, and the new id is one above the largest existing one.
                ModeList = CreateAppendElement(xmlList.DocumentElement, "Err", String.Empty);
                IntCount = NextErrID(xmlList.DocumentElement);
                ModeList.SetAttribute("ErrID", IntCount.ToString());
                // DateTime.ToString() uses the current culture's format, so ErrTime text differs
                // between machines with different regional settings.
                ModeList.SetAttribute("ErrTime", DateTime.Now.ToString());
                #region
                // Without an exception, every field comes straight from ExMsg. Empty values give
                // empty elements because CreateAppendElement skips setting their text.
                CreateAppendElement(ModeList, "ErrMessage", ExMsg.ErrMessage);
                CreateAppendElement(ModeList, "ErrSource", ExMsg.Source);
                CreateAppendElement(ModeList, "ErrMethod", ExMsg.FunctionName);
                CreateAppendElement(ModeList, "ErrMemo", ExMsg.ErrMemo);
                // Replaces the inherited Fmt with a MsgFormatLogFile, so ErrDetail always holds
                // the semicolon layout whatever formatter was assigned before, and the instance
                // keeps it afterwards.
                Fmt = new MsgFormatLogFile();
                CreateAppendElement(ModeList, "ErrDetail", Fmt.Format());
                #endregion
                xmlList.Save(strListFilePath);
                return IntCount;
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in directory, load, XML or save work ends here. The message is
                // printed to the console, and -1 is returned instead of an ErrID.
                Console.Write(ex.Message);
                return -1;
            }
            finally
            {
                // Runs on success, on failure and after the return above, releasing SyncRoot. The
                // nulling that follows only drops local references.
                Monitor.Exit(SyncRoot);
                xmlList = null;
                ModeList = null;
                ExDay = null;
                xmlNode = null;
                hadNode = null;
            }
            #endregion
        }
        /// <summary>
        /// Same flow as the parameterless overload, except that each ExMsg field holding an empty
        /// string is filled from the exception, and the detail comes from Format(e).
        /// </summary>
        public override int DealError(Exception e)//日志文件记录错误信息
        {
            Monitor.Enter(SyncRoot);

            #region 保存到答题文件中
            string strListFilePath = string.Empty;       //日志文件列表pth统计 
            XmlDocument xmlList = new XmlDocument();//日志文件列表Dom节点
            XmlElement ModeList, ExDay;//节点，Err
            int IntCount = 0;
            string strHeadID = string.Empty;
            string strMonthName = string.Empty;
            XmlNode xmlNode = null;
            XmlNode hadNode = null;

            try
            {
                if (!Directory.Exists(ExMsg.FilePath))  //目录不存在
                {
                    Directory.CreateDirectory(ExMsg.FilePath);
                }
                strListFilePath = Path.Combine(ExMsg.FilePath, "list.xml");  //列表xml文件的位置（文件名为list.xml）
                if (!File.Exists(strListFilePath))   //指定位置的列表文件如果不存在
                {
                    CreateListFile(strListFilePath);    //创建列表xml文件
                }
                xmlList.Load(strListFilePath);      //载入列表xml文件

                #region 处理日志头信息
                // Index handling from here up to the day file path matches the parameterless
                // overload step for step.
                if (DateTime.Now.Month >= 10)
                {
                    strHeadID = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString();
                }
                else
                {
                    strHeadID = DateTime.Now.Year.ToString() + "0" + DateTime.Now.Month.ToString();
                }
                strMonthName = DateTime.Now.Year.ToString() + "年" + DateTime.Now.Month.ToString()
                    + "月";
                xmlNode = xmlList.SelectSingleNode("//exmonth[@id=" + strHeadID + "]");
                if (xmlNode == null)
                {//如果文件中不存在则创建
                    ModeList = CreateAppendElement(xmlList.DocumentElement, "exmonth", String.Empty);
                    ModeList.SetAttribute("id", strHeadID);
                    ModeList.SetAttribute("name", strMonthName);
                    ExDay = CreateAppendElement(ModeList, "exday", String.Empty);
                    if (DateTime.Now.Day >= 10)
                    {
                        ExDay.SetAttribute("id", strHeadID + DateTime.Now.Day.ToString());
                    }
                    else
                    {
                        ExDay.SetAttribute("id", strHeadID + "0" + DateTime.Now.Day.ToString());
                    }
                    ExDay.SetAttribute("name", DateTime.Now.Day.ToString() + "号");
                    ExDay.SetAttribute("method", ExDay.GetAttribute("id") + ".xml");
                    xmlList.Save(strListFilePath);
                }
                else
                {//如果文件中存在则客户端重新创建
                    if (DateTime.Now.Day >= 10)
                    { strHeadID = strHeadID + DateTime.Now.Day.ToString(); }
                    else
                    { strHeadID = strHeadID + "0" + DateTime.Now.Day.ToString(); }
                    hadNode = xmlList.SelectSingleNode("//exday[@id=" + strHeadID + "]");
                    if (hadNode == null)
                    {
                        ExDay = CreateAppendElement(xmlNode, "exday", String.Empty);
                        ExDay.SetAttribute("id", strHeadID);
                        ExDay.SetAttribute("name", DateTime.Now.Day.ToString() + "号");
                        ExDay.SetAttribute("method", strHeadID + ".xml");
                        xmlList.Save(strListFilePath);
                    }
                }
                #endregion

                #region 处理日志文件信息
                strListFilePath = Path.Combine(ExMsg.FilePath, DateTime.Now.Year.ToString());
                if (DateTime.Now.Month >= 10)
                { strListFilePath = strListFilePath + DateTime.Now.Month.ToString(); }
                else
                { strListFilePath = strListFilePath + "0" + DateTime.Now.Month.ToString(); }
                if (DateTime.Now.Day >= 10)
                { strListFilePath = strListFilePath + DateTime.Now.Day.ToString() + ".xml"; }
                else
                { strListFilePath = strListFilePath + "0" + DateTime.Now.Day.ToString() + ".xml"; }
                if (!File.Exists(strListFilePath))
                {
                    CreateXmlFile(strListFilePath);
                }
                xmlList.Load(strListFilePath);
                // A second lock on this instance, nested inside SyncRoot, which is already held.
                // The catch rethrows, so a failure here still reaches the outer catch and yields
                // -1.
                lock (this)
                {
                    try
                    {
                        ModeList = CreateAppendElement(xmlList.DocumentElement, "Err", String.Empty);
                        IntCount = NextErrID(xmlList.DocumentElement);
                        ModeList.SetAttribute("ErrID", IntCount.ToString());
                        ModeList.SetAttribute("ErrTime", DateTime.Now.ToString());
                        #region
                        // ExMsg values win when set; the exception supplies ErrMessage, ErrSource
                        // and ErrMethod only where ExMsg holds an empty string. This overload
                        // writes no ErrMemo element.
                        if (ExMsg.ErrMessage == string.Empty)
                        {
                            CreateAppendElement(ModeList, "ErrMessage", e.Message);
                        }
                        else
                        {
                            CreateAppendElement(ModeList, "ErrMessage", ExMsg.ErrMessage);
                        }
                        if (ExMsg.Source == string.Empty)
                        {
                            CreateAppendElement(ModeList, "ErrSource", e.Source);
                        }
                        else
                        {
                            CreateAppendElement(ModeList, "ErrSource", ExMsg.Source);
                        }
                        if (ExMsg.FunctionName == string.Empty)
                        {
                            // TargetSite can be null, for example for an exception that was
                            // created but never thrown; the method name then falls back to an
                            // empty string, leaving the element empty.
                            CreateAppendElement(ModeList, "ErrMethod", e.TargetSite != null ? e.TargetSite.Name : string.Empty);
                        }
                        else
                        {
                            CreateAppendElement(ModeList, "ErrMethod", ExMsg.FunctionName);
                        }
                        Fmt = new MsgFormatLogFile();
                        CreateAppendElement(ModeList, "ErrDetail", Fmt.Format(e));
                        #endregion
                        xmlList.Save(strListFilePath);
                    }
                    catch
                    {
                        throw;
                    }
                }
                return IntCount;
                #endregion
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                return -1;
            }
            finally
            {
                Monitor.Exit(SyncRoot);
                xmlList = null;
                ModeList = null;
                ExDay = null;
                xmlNode = null;
                hadNode = null;
            }
            #endregion
        }
        /// <summary>
        /// Deletes by id using the index in folder filePath. A six-digit id is taken as a month
        /// (yyyyMM): its exmonth element is removed, together with every day file its exday
        /// children name. An eight-digit id (yyyyMMdd) removes one exday element and its file. Ids
        /// of any other length change nothing, and nothing happens when list.xml is missing.
        /// </summary>
        public void DeleteErr(int errID, string filePath)//删除日志文件及其中的相关错误信息
        {
            #region

            string strListFilePath = string.Empty;
            XmlDocument xmlList = new XmlDocument();
            XmlNode ModeList = null;
            XmlNodeList ErrDay = null;
            string SearchString = string.Empty; ;
            SearchString = errID.ToString();
            string strMethod = string.Empty;
            int i = 0;
            strListFilePath = Path.Combine(filePath, "list.xml");  //列表xml文件的位置（文件名为list.xml）

            if (File.Exists(strListFilePath))    //指定位置的列表文件如果存在
            {
                xmlList.Load(strListFilePath);      //载入列表xml文件
                // errID.ToString() has no padding, so its length is its digit count: six for a
                // month id, eight for a day id.
                if (SearchString.Length == 6)
                {
                    ModeList = xmlList.SelectSingleNode("//exmonth[@id=" + SearchString + "]");
                    if (ModeList != null)
                    {
                        if (ModeList.HasChildNodes)
                        {
                            ErrDay = ModeList.ChildNodes;
                            // Each child's method attribute gives a day file name, resolved
                            // against filePath; files that no longer exist are skipped.
                            for (i = 0; i < ErrDay.Count; i++)
                            {
                                strMethod = ErrDay.Item(i).Attributes["method"].Value;
                                if (File.Exists(Path.Combine(filePath, strMethod)))
                                {
                                    File.Delete(Path.Combine(filePath, strMethod));
                                }
                            }
                            // RemoveAll clears the month's children and attributes before the
                            // element itself is detached from the index.
                            ModeList.RemoveAll();
                            ModeList.ParentNode.RemoveChild(ModeList);
                        }
                        else
                        {
                            ModeList.ParentNode.RemoveChild(ModeList);
                        }
                    }
                }
                if (SearchString.Length == 8)
                {
                    ModeList = xmlList.SelectSingleNode("//exday[@id=" + SearchString + "]");
                    if (ModeList != null)
                    {
                        strMethod = ModeList.Attributes["method"].Value;
                        if (File.Exists(Path.Combine(filePath, strMethod)))
                        {
                            File.Delete(Path.Combine(filePath, strMethod));
                        }
                        ModeList.ParentNode.RemoveChild(ModeList);
                    }
                }
                // The index is saved even when no element matched, rewriting its content
                // unchanged.
                xmlList.Save(strListFilePath);
            }

            xmlList = null;
            ModeList = null;
            ErrDay = null;
            #endregion
        }
        /// <summary>
        /// Removes the Err element whose ErrID matches, from the day file at filePath; here
        /// filePath is a full file path, not a folder. The file is saved whether or not the id was
        /// found, and a missing file is left alone.
        /// </summary>
        public void DeleteErrSingle(int errID, string filePath)
        {
            #region

            XmlDocument xmlList = new XmlDocument();
            XmlNode ModeList = null;
            string SearchString = string.Empty;
            SearchString = errID.ToString();

            if (File.Exists(filePath))    //指定位置的列表文件如果存在
            {
                xmlList.Load(filePath);      //载入列表xml文件
                ModeList = xmlList.SelectSingleNode("//Err[@ErrID=" + SearchString + "]");
                if (ModeList != null)
                {
                    ModeList.RemoveAll();
                    ModeList.ParentNode.RemoveChild(ModeList);
                }
                xmlList.Save(filePath);
            }

            xmlList = null;
            ModeList = null;

            #endregion
        }
        /// <summary>
        /// Returns the largest numeric ErrID among root's direct children plus one. For example,
        /// ids 1, 2 and 5 give 6, and a root with none gives 1. Non-element nodes have null
        /// Attributes, and elements with no ErrID or non-numeric text are skipped.
        /// </summary>
        private int NextErrID(XmlNode root)
        {
            int maxID = 0, id;
            foreach (XmlNode node in root.ChildNodes)
            {
                if (node.Attributes != null && node.Attributes["ErrID"] != null
                    && int.TryParse(node.Attributes["ErrID"].Value, out id) && id > maxID)
                {
                    maxID = id;
                }
            }
            return maxID + 1;
        }
        #region 创建XML文档工具
        /// <summary>
        /// 向XML文档中产生节点的方法
        /// </summary>
        /// <param name="parentNode">父节点</param>
        /// <param name="name">节点名</param>
        /// <param name="innerText">节点上的文本值</param>
        private XmlElement CreateAppendElement(XmlNode parentNode, string name, string innerText)
        {
            // The element is created by the parent's own document, which AppendChild requires.
            // Text is set only for a non-empty string, so an empty value leaves an empty element.
            XmlElement element = parentNode.OwnerDocument.CreateElement(name);
            if (innerText != String.Empty)
            {
                element.InnerText = innerText;
            }
            parentNode.AppendChild(element);
            return element;
        }

        /// <summary>
        /// 创建一个xml文档，将该文档储存在指定的路径中
        /// </summary>
        private void CreateXmlFile(String strPath)
        {
            //指定一个相应的路径
            XmlTextWriter xmlWriter = new XmlTextWriter(strPath, Encoding.UTF8);
            // The writer is built outside the try, so a failure to open the file reaches the
            // caller's catch; errors while writing are only printed to the console.
            // WriteEndDocument closes the open root, leaving a declaration, a comment with the
            // creation time, and an empty root element.
            try
            {
                //Format 属性获取或设置编写器的格式。
                //Indented 指示输出将设置格式，并通过缩进相应地对输出内容进行缩排。
                xmlWriter.Formatting = Formatting.Indented;
                //Indentation 属性指示要在(起始)元素中应编写的 IndentChar 字符的个数。
                xmlWriter.Indentation = 2;
                //方法确保编写器针对 XML （根据万维网联盟）格式正确编写声明。
                xmlWriter.WriteStartDocument(true);
                //方法写入包含指定文本的注释。
                xmlWriter.WriteComment("XWG异常信息日志文件－－－创建日期：" + DateTime.Now.ToString() + String.Empty);
                //WriteStartElement 方法则用于编写以当前名称表空间（即 xmlns:XXX）生成元素
                xmlWriter.WriteStartElement("root");
                //关闭当前打开的所有元素或属性，并将编写器置于 Start 状态
                xmlWriter.WriteEndDocument();
                //关闭 XmlWriter
                xmlWriter.Flush();
                xmlWriter.Close();
            }
            catch (Exception e)
            {
                Console.Write(e.Message);
            }
            finally
            {
                xmlWriter.Close();
            }

        }

        /// <summary>
        /// 创建列表xml文档
        /// </summary>
        private void CreateListFile(String strPath)
        {
            //指定一个相应的路径
            XmlTextWriter xmlWriter = new XmlTextWriter(strPath, Encoding.UTF8);
            // Same shape as CreateXmlFile, but the root is named MSEx, the element that DealError
            // appends exmonth entries to.
            try
            {
                //Format 属性获取或设置编写器的格式。
                //Indented 指示输出将设置格式，并通过缩进相应地对输出内容进行缩排。
                xmlWriter.Formatting = Formatting.Indented;
                //Indentation 属性指示要在(起始)元素中应编写的 IndentChar 字符的个数。
                xmlWriter.Indentation = 2;
                //WriteStartDocument 方法确保编写器针对 XML （根据万维网联盟）格式正确编写声明。
                xmlWriter.WriteStartDocument(true);
                //WriteComment 方法写入包含指定文本的注释。
                xmlWriter.WriteComment("XWG异常信息日志文件－－－创建日期：" + DateTime.Now.ToString() + String.Empty);
                //WriteStartElement 方法则用于编写以当前名称表空间（即 xmlns:XXX）生成元素
                xmlWriter.WriteStartElement("MSEx");
                //WriteEndDocument 方法将一个元素标记标记为结束状态，而 WriteEndElement 方法也是如此。
                xmlWriter.WriteEndDocument();
                //关闭 XmlWriter
                xmlWriter.Flush();
                xmlWriter.Close();
            }
            catch (Exception e)
            {
                Console.Write(e.Message);
            }
            finally
            {
                xmlWriter.Close();
            }
        }
        #endregion
    }
}
