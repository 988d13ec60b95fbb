// Stand-in for the remote query service comquery.service, which can't be had here.
// Serves the 19 lookups of src/HSN/IHSNAuthoring.cs over Hessian 1.0 (HTTP POST) from data.json.
// Usage: node server.js PORT   (listens on 127.0.0.1)
'use strict';

const http = require('http');
const hessian = require('hessian.js');
const records = require('./data.json');

const ENTITY = 'com.dc.countryIn.auth.entity.';

// Reads 'c' 1 0, 'm' + 16-bit length + name, the arguments, 'z'.
function readCall(buf) {
  if (buf.length < 6 || buf[0] !== 0x63 || buf[3] !== 0x6d) {
    throw new Error('not a Hessian 1.0 call');
  }
  const length = buf.readUInt16BE(4);
  const method = buf.toString('utf8', 6, 6 + length);
  const decoder = new hessian.DecoderV1(buf.slice(6 + length));
  const args = [];
  while (decoder.byteBuffer.get(decoder.position()) !== 0x7a) {
    args.push(decoder.read());
  }
  return { method, args };
}

// getFdi030List(vpfno, pageNo, pageSize) -> one page of Fdi030's records with that VPFNO.
function query(method, args) {
  const match = /^get(Fdi\w+)List$/.exec(method);
  if (!match || !records[match[1]]) {
    throw new Error('no such method: ' + method);
  }
  const table = match[1];
  const [vpfno, pageNo, pageSize] = args;
  const kept = records[table].filter((r) => !vpfno || r.VPFNO === vpfno);
  const start = (pageNo - 1) * pageSize;
  const data = kept.slice(start, start + pageSize).map((r) => ({
    $class: ENTITY + table,
    $: {
      VPFNO: r.VPFNO,
      VALIDTO: r.VALIDTO,
      SAFESTS: r.SAFESTS,
      BANKSTS: r.BANKSTS,
    },
  }));
  return {
    $class: ENTITY + table + 'Page',
    $: {
      data: { $class: 'java.util.ArrayList', $: data },
      totalCount: { $class: 'long', $: kept.length },
    },
  };
}

function reply(body) {
  return Buffer.concat([Buffer.from([0x72, 1, 0]), body, Buffer.from('z')]);
}

function fault(code, message) {
  const parts = ['code', code, 'message', message].map((s) => hessian.encode(s, '1.0'));
  return reply(Buffer.concat([Buffer.from('f'), ...parts]));
}

function handle(buf) {
  let call;
  try {
    call = readCall(buf);
  } catch (e) {
    return fault('ProtocolException', 'cannot read the call: ' + e.message);
  }
  try {
    return reply(hessian.encode(query(call.method, call.args), '1.0'));
  } catch (e) {
    return fault('NoSuchMethodException', e.message);
  }
}

const port = Number(process.argv[2]);
if (!port) {
  console.error('usage: node server.js PORT');
  process.exit(2);
}
http.createServer((req, res) => {
  const chunks = [];
  req.on('data', (c) => chunks.push(c));
  req.on('end', () => {
    const body = handle(Buffer.concat(chunks));
    res.writeHead(200, { 'Content-Type': 'application/x-hessian' });
    res.end(body);
  });
}).listen(port, '127.0.0.1', () => console.log('comquery.service stand-in on 127.0.0.1:' + port));
