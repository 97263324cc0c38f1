// Stand-in for ListResultDto<T> of Volo.Abp.Ddd.Application.Contracts, which is not served here.
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

public class ListResultDto<T>
{
    public IReadOnlyList<T> Items { get; set; }
}
