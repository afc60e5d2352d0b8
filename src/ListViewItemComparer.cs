using System;
using System.Collections;
using System.Windows.Forms;

/// <summary>
/// 先准备工具方法
/// 参考 MSDN 上有一篇关于 ListViewItemComparer 实现的文章，实现了一个简单的 IComparer接口。
/// 这个工具类提供的方法是将要比较的两个 ListViewItem 类的 Text 属性提取出来进行比较（作为参数的肯定是 ListViewItem类型）。
/// 不过 MSDN 上的文章只实现了根据 ListViewItem 框里的第一列的数据进行排序，很实用的一个类，现在扩展其功能为可以让用户任意选择按哪一列进行排序。
/// 这个类的代码很简单，易于理解，新建一个 ListViewItemComparer类并引入 System.Collections命名空间，然后把下面的代码写在新建的类中。
/// </summary>
public class ListViewItemComparer : IComparer//自动创建此类
{
    private int col;
    private bool m_IsOrderNormal;//定义一个标记，表示是否是正序
    public ListViewItemComparer(int column, bool IsOrderNormal) //构造函数，这个构造函数是可选的
    {
        col = column;
        m_IsOrderNormal = IsOrderNormal;
    }
    public ListViewItemComparer() //构造函数，这个构造函数是必须要的
    {
        col = 0;
        m_IsOrderNormal = true;
    }
    public virtual int Compare(object x, object y) //排序，以ListView[col]列对其它列序排列。
    {
        if (m_IsOrderNormal == true)
        {
            return String.Compare((x as ListViewItem).SubItems[col].Text, (y as ListViewItem).SubItems[col].Text);
        }
        else
        {
            return String.Compare((y as ListViewItem).SubItems[col].Text, (x as ListViewItem).SubItems[col].Text);
        }
    }
}
